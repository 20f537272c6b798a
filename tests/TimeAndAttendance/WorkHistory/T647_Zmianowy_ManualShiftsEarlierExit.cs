/*
 * Builds one fixed input for the time-and-attendance calculation engine and checks the totals it
 * reports for a single shift-work day. SetupEmployee fills the private fields with one employee, a
 * nine-day calendar of day definitions, an attendance type dictionary and two clock events.
 * SetupTest then wraps those fields into a TaWorkPeriod that reaches one day to either side of the
 * tested day. Each test calls SetupEmployee, then SetupTest, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and reads one total from CalculationEngine.WorkHistory().
 * The fields and WorkPeriod are shared state that must be rebuilt in that order before every run.
 * Calling SetupTest first would hand the engine whatever the fields last held, or nulls on the
 * very first run.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for one employee on a three-shift calendar who clocks in at 14:00 and out at 21:55
    /// on 13 April 2021. That falls five minutes short of the second manual shift, 14:00 to 22:00.
    /// Every test rebuilds the data and reruns the engine, so no result carries over from another
    /// test.
    /// </summary>
    [TestFixture]
    public class T647_Zmianowy_ManualShiftsEarlierExit : TestBase
    {
        /// <summary>
        /// The calendar days, events and attendance types all refer to this one employee object.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start and end of the day under test. Both are 13 April, so the test covers a single
        /// calendar day.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds 00:00 of the tested day, the same instant as _fromDateTime, because both are built
        /// from a date with no time part. SetupTest subtracts a day from one bound and adds a day
        /// to the other. FromDateTime therefore becomes 00:00 on the day before and ToDateTime
        /// becomes 00:00 on the day after, and the events at 14:00 and 21:55 lie well inside that
        /// span.
        /// </summary>
        private DateTime _toDateTime;


        /// <summary>
        /// Holiday entries handed to the period. SetupEmployee sets this to an empty list rather
        /// than leaving it null, so after that call the period receives a list object.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Raw clock events, rebuilt as a new list on each SetupEmployee call. Each event has its
        /// own TaEventType object, and its EventTypeId and EventCode line up with the BeginEventId
        /// and BeginEventCode of a dictionary entry: 1 and 0 for PR, 2 and 16 for PP.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Whole-day absences for the period. This list is empty in this fixture.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences. This list is also empty, so none of the tested day is given an absence
        /// code from this input.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Dictionary of attendance and result types, rebuilt by setupAttendanceTypes. The tests
        /// read totals by the Code strings stored here, so a code renamed here must also be renamed
        /// in the assert that queries it.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The engine input read by every test. SetupTest replaces it with a new object on each
        /// call, so a test never works on a period built for another test as long as it calls
        /// SetupTest before using it.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the employee setup first because SetupTest reads the fields that SetupEmployee
        /// fills.
        /// </summary>
        public void InitializaData()
        {
            // The test methods make these same two calls themselves, in this same order, rather
            // than going through this method.
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds the engine input from the fields. SetupEmployee must run first, or the period
        /// gets null lists and default dates.
        /// </summary>
        private void SetupTest()                                        
        {
            // Any earlier period is discarded here. The assignment below replaces WorkPeriod
            // whether or not this branch runs.
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The period is widened by one day on each side, from 12 to 14 April. This brings the
            // neighbouring day definitions into the calculation, such as a night shift from the
            // 12th that ends on the 13th at 06:00. The tested day can then be split from its
            // neighbours by shift rather than by midnight.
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
        /// Attendance type dictionary the engine resolves events and result codes against. The
        /// tests query totals by the Code values "PR" and "N1" to "N5", so those codes must stay as
        /// they are.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on each call, so setting up again for the next test replaces
            // the dictionary instead of appending a second copy of every entry.
            _attendancetypes = new List<TaAttendancePeriod>();
			// Event type 1 starts "PR", which counts toward work time. The 14:00 entry event uses
			// EventTypeId 1, so the time after it is booked as PR.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 1, Code ="PR", Name ="Praca", ShortName ="", Color = -1052689, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 1, BeginEventCode = 0, PredefinedCode ="PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.EventType});
			// Event type 2, code 16, starts "PP", which does not count toward work time. The 21:55
			// exit uses this type, so it ends the PR period.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 2, Code ="PP", Name ="Poza pracą", ShortName ="", Color = -1910585, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 2, BeginEventCode = 16, PredefinedCode ="PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.EventType});
			// WS begins on event type 3 with code 17 and counts toward work time. No event in
			// _events has type 3, so WS takes no share of the 7:55.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 3, Code ="WS", Name ="Wyjście służbowe", ShortName ="", Color = -16711681, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 3, BeginEventCode = 17, PredefinedCode ="WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.EventType});
			// SN is marked as a break but still has ToWorkTime true, while PO on the next line is
			// a break with ToWorkTime false. The fixture has no break events, so neither type is
			// expected in a total.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 4, Code ="SN", Name ="Śniadanie", ShortName ="", Color = -8388652, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 4, BeginEventCode = 18, PredefinedCode ="SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 5, Code ="PO", Name ="Przerwa obiadowa", ShortName ="", Color = -983041, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 5, BeginEventCode = 19, PredefinedCode ="PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType});
			// From this entry on, BeginEventId no longer equals AttendanceTypeId. ZP has id 6 but
			// begins on event type 11 with code 25, so the type's own id and its starting event id
			// are separate numbers in this dictionary.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 6, Code ="ZP", Name ="Wyjście prywatne", ShortName ="", Color = -657956, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 11, BeginEventCode = 25, PredefinedCode ="ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.EventType});
			// DYZ begins on event type 12 with code 26 and counts toward work time. Like the other
			// EventType entries without a matching event, it stays out of the tested totals.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 7, Code ="DYZ", Name ="Dyżur", ShortName ="", Color = -32944, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 12, BeginEventCode = 26, PredefinedCode ="DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.EventType});
			// WSZ uses BeginEventCode 150 and WES further down uses 151. These two are the only
			// EventType entries with codes above 105.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 8, Code ="WSZ", Name ="Wyjście służbowe z automatycznym zamknięciem", ShortName ="", Color = -8388480, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 18, BeginEventCode = 150, PredefinedCode ="WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.EventType});
			// US1 is a break that does not count toward work time, the same pair of flags as PO.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 9, Code ="US1", Name ="Szatnia", ShortName ="", Color = -10185235, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 13, BeginEventCode = 101, PredefinedCode ="US1", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType});
			// US2 is a break that still counts toward work time. It begins on event type 14 with
			// code 102.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 10, Code ="US2", Name ="Przerwa na karmienie", ShortName ="", Color = -16129, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 14, BeginEventCode = 102, PredefinedCode ="US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType});
			// US3 is the type set as MoveEntryAttendancePeriod and MoveExitAttendancePeriod on
			// every calendar day. Each day builds its own object with these same values.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 11, Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType});
			// US4 and US5 count toward work time and are not breaks. They begin on event types 16
			// and 17.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 12, Code ="US4", Name ="Użytkownika 4", ShortName ="", Color = -5952982, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 16, BeginEventCode = 104, PredefinedCode ="US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.EventType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 13, Code ="US5", Name ="Użytkownika 5", ShortName ="", Color = -10510688, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 17, BeginEventCode = 105, PredefinedCode ="US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.EventType});
			// PNP has AttendanceTypeId 31, out of sequence with the entries above it. The first
			// calendar day's normative constraints refer to PNP through copies that carry id 31
			// but BeginEventCode -1 instead of 30.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 31, Code ="PNP", Name ="Przerwa na papierosa", ShortName ="", Color = -64, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 19, BeginEventCode = 30, PredefinedCode ="PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType});
			// WES, id 36, begins on event type 21 with code 151. It is the last EventType entry
			// before the result categories.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 36, Code ="WES", Name ="Wejście służbowe z automatycznym otwarciem", ShortName ="", Color = -32, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 21, BeginEventCode = 151, PredefinedCode ="WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.EventType});
			// SimpleType entries such as N1 to N6 are result categories, not clocked events. The
			// overtime tests read them by code.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 26, Code ="N1", Name ="Nadgodziny 50%", ShortName ="", Color = -4144960, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 6, BeginEventCode = 20, PredefinedCode ="N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType});
			// N2 with id 27 is the type that every day with a NightTimeOvertime setting points to.
			// It is also the type of the zero-length overtime intervals on the three D6 days. The
			// N2 test expects zero from all of these.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 27, Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = 21, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType});
			// N3 appears nowhere in the calendar. This entry is the only place it is defined, and
			// its test expects a zero total.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 28, Code ="N3", Name ="Praca sobota niedziela", ShortName ="", Color = -12566464, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 8, BeginEventCode = 22, PredefinedCode ="N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType});
			// N4 likewise has no overtime interval or day setting that refers to it. It is defined
			// only here.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 29, Code ="N4", Name ="Nadgodziny 150%", ShortName ="", Color = -3552823, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 9, BeginEventCode = 23, PredefinedCode ="N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType});
			// N5 is the only N code with ToWorkTime false. The D5 day and each hh day carry an N5
			// overtime interval, and each of those runs from 08:00 to 08:00, zero in length.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 30, Code ="N5", Name ="Czas na wyjście ", ShortName ="", Color = -6974059, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 10, BeginEventCode = 24, PredefinedCode ="N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType});
			// N6 has BeginEventId and BeginEventCode -1, the same markers every absence type below
			// uses, so no clock event's type and code match it. No calendar day refers to N6.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 39, Code ="N6", Name ="Nadgodziny w godzinach nocnych", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="N6", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 41, Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = 21, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType});
			// Absence types start here. Every one of them has PeriodType ATP_ABSENCE,
			// AttendanceType AbsenceType and -1 as both begin event id and code. No clock event in
			// _events matches them, and the absence lists are empty.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 14, Code ="NN", Name ="Nieobecność nieusprawiedliwiona", ShortName ="", Color = -984833, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			// NU counts toward work time while NN above does not. Both have Holiday false.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 15, Code ="NU", Name ="Nieobecność usprawiedliwiona", ShortName ="", Color = -332841, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 16, Code ="DE", Name ="Delegacja", ShortName ="", Color = -16744320, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			// ONC is the first entry with Holiday true. Every Holiday-true entry also has
			// ToWorkTime true, except UB.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 17, Code ="ONC", Name ="Opieka nad członkiem rodziny", ShortName ="", Color = -8388652, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 18, Code ="KR", Name ="Krwiodastwo", ShortName ="", Color = -2804988, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			// UW and the leave types after it share the flags of ONC: they count toward work time
			// and are marked Holiday.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 19, Code ="UW", Name ="Urlop wypoczynkowy", ShortName ="", Color = -16744193, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 20, Code ="UWZ", Name ="Urlop na żądanie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 21, Code ="UM", Name ="Urlop macierzyński", ShortName ="", Color = -5952982, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 22, Code ="UT", Name ="Urlop tacierzyński", ShortName ="", Color = -10510688, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 23, Code ="UWY", Name ="Urlop wychowawczy", ShortName ="", Color = -8388864, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			// UB is the only entry that has Holiday true and ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 24, Code ="UB", Name ="Urlop bezpłatny", ShortName ="", Color = -10185235, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 25, Code ="UO", Name ="Urlop okolicznościowy", ShortName ="", Color = -4684277, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			// ZLA has the same flags as L4 on the next line. The two differ only in id, code, name
			// and color.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 40, Code ="ZLA", Name ="Sick leave", ShortName ="", Color = -16256, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="ZLA", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 32, Code ="L4", Name ="Zasiłek chorobowy", ShortName ="", Color = -16129, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			// NUN neither counts toward work time nor is marked Holiday, the same pair of flags as
			// NN.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 33, Code ="NUN", Name ="Nieobecność usprawiedliwiona niepłatna ", ShortName ="", Color = -128, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 38, Code ="OND", Name ="Opieka nad dzieckiem", ShortName ="", Color = -11814089, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="OND", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 34, Code ="SZ", Name ="Szkolenie", ShortName ="", Color = -7672598, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
			// PZ is an absence type that counts toward work time. Like the rest of this group it
			// has no begin event.
			_attendancetypes.Add(new TaAttendancePeriod {  AttendanceTypeId = 35, Code ="PZ", Name ="Praca Zdalna ", ShortName ="", Color = -4194112, PeriodType = TaAttendancePeriodType.ATP_ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode ="PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType});
        }

        /// <summary>
        /// Builds the employee and a calendar running from 9 to 17 April. Only 13 April carries
        /// events. The days around it give the engine shift context on both sides of the widened
        /// work period.
        /// </summary>
        private void SetupEmployee()
        {
            // The start and end dates must match the day that carries the two events, or the
            // asserted totals fall outside the range.
            _fromDateTime = new DateTime(2021, 4, 13);
			 // This is the same date as _fromDateTime, with no time part. The range stays a single
			 // day here and is widened only when SetupTest builds the period.
			 _toDateTime = new DateTime(2021, 4, 13);
            // CalendarDays starts as an empty list. The day definitions below are appended to it
            // in date order, nine in all, from four days before the tested day to four days after
            // it.
            _employee = new TaEmployee
            {
                EmployeeId = 7,
                EmployeeTaid = "007",
                LastName = "Testowa",
                FirstName = "Ewa",
                Calendar = new TaCalendar {
                    CalendarId = -1, 
                    CalendarName = "",
                    CalendarYear = 2021,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 4,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

			// 9 April is a flexible three-shift day with ManualShiftsEnabled off. It lies outside
			// the widened period and only provides calendar context.
			TaCalendarWorkDayDef workday2021_04_09 = new TaCalendarWorkDayDef();
			workday2021_04_09.WorkDayDate = new DateTime(2021, 4, 9);
			// Each day has its own DayDefinitionId. The D5 day uses 2810, the hh days use 2802 to
			// 2806, and the D6 days use 98404 to 98406.
			workday2021_04_09.DayDefinitionId = 2810;
			workday2021_04_09.Code = "D5";
			workday2021_04_09.Name = "Dzień 3-zmianowy elastyczny";
			workday2021_04_09.ColorCode = -29696;
			// The type is WD_WORK here and on the hh days. The D6 days use WD_ADDITIONAL_WORK
			// instead.
			workday2021_04_09.WorkDayType = TaWorkDayType.WD_WORK;
			workday2021_04_09.WorkingTimeType = TaWorkingTimeType.TimeSystem3Shift;
			// The day window runs from 02:00 to 23:00 on this day, unlike the 05:00 to 19:00
			// window on the "hh" days.
			workday2021_04_09.DayDefBegin = new DateTime(2021, 4, 9, 2, 0, 0);
			workday2021_04_09.DayDefEnd = new DateTime(2021, 4, 9, 23, 0, 0);
			// StartWork and EndWork are both midnight on this day and on every other day in the
			// calendar. The hours that differ between shifts are held only in the Shifts entries.
			workday2021_04_09.StartWork = new DateTime(2021, 4, 9, 0, 0, 0);
			workday2021_04_09.EndWork = new DateTime(2021, 4, 9, 0, 0, 0);
			workday2021_04_09.TimeForExit = 10;
			workday2021_04_09.LaterExitTime = DateTime.MinValue;
			workday2021_04_09.EarlierEntryTime = DateTime.MinValue;
			workday2021_04_09.OvertimeCalcType = 1;
			// The 8-hour norm equals the length of each of the three shifts below: 06:00 to 14:00,
			// 14:00 to 22:00, and 22:00 to 06:00 the next day.
			workday2021_04_09.WorkHoursNorm = new TimeSpan(8, 0, 0);
			workday2021_04_09.NightTimeAlwaysZero = false;
			// Night time runs from 22:00 to 06:00 the next morning. The end is earlier than the
			// begin on the same date, so the window wraps past midnight.
			workday2021_04_09.NightTimeBegin = new DateTime(2021, 4, 9, 22, 0, 0);
			workday2021_04_09.NightTimeEnd = new DateTime(2021, 4, 9, 6, 0, 0);
			// This is a separate object with the same values as the id 27 N2 entry in
			// _attendancetypes. Each day definition builds its own copy, so editing the dictionary
			// entry does not change this one.
			workday2021_04_09.NightTimeOvertime = new TaAttendancePeriod{AttendanceTypeId= 27,Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = 21, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType};
			// There are three shifts, matching the three entries added to Shifts further down.
			workday2021_04_09.NumberOfShifts = 3;
			workday2021_04_09.ManualShiftsEnabled = false;
			// This is 06:00, the start of the first entry in Shifts. Every day in the calendar
			// uses the same hour here.
			workday2021_04_09.BegFirstShiftDate = new DateTime(2021, 4, 9, 6, 0, 0);
			// This is midnight here and on the D6 days, and 05:00 on the hh days.
			workday2021_04_09.BegEndWorkHour = new DateTime(2021, 4, 9, 0, 0, 0);
			workday2021_04_09.BeginWorkPrecisionEnabled = false;
			workday2021_04_09.EndWorkPrecisionEnabled = false;
			// The precision and margin values stay set even though both begin and end Enabled
			// flags are false on this day.
			workday2021_04_09.BeginWorkPrecision = 10;
			workday2021_04_09.EndWorkPrecision = 10;
			workday2021_04_09.BeginWorkMargin = 3;
			workday2021_04_09.EndWorkMargin = 3;
			// Calculated-time rounding is on for this day only: 30-minute steps with a 25-minute
			// margin. It does not apply to 13 April.
			workday2021_04_09.CalcTimePrecisionEnabled = true;
			workday2021_04_09.CalcTimePrecision = 30;
			workday2021_04_09.CalcTimeMargin = 25;
			workday2021_04_09.SkipIntermediateEvents = false;
			workday2021_04_09.MoveEntry = false;
			// MoveEntryTime is plus ten minutes and MoveExitTime is minus ten. MoveEntry and
			// MoveExit are false on every day of the calendar.
			workday2021_04_09.MoveEntryTime = new TimeSpan(0, 10, 0);
			workday2021_04_09.MoveEntryAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_09.MoveExit = false;
			workday2021_04_09.MoveExitTime = new TimeSpan(0, -10, 0);
			workday2021_04_09.MoveExitAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			// DelayAfterTime and EarlierExitBeforeTime are DateTime.MinValue here and on the D6
			// days. Only the hh days set fixed times.
			workday2021_04_09.DelayAfterTime = DateTime.MinValue;
			workday2021_04_09.EarlierExitBeforeTime = DateTime.MinValue;
			workday2021_04_09.SundayAndHolidayEnabled = false;
			workday2021_04_09.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
			workday2021_04_09.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
			// All five lists are created empty before any Add. Breaks stays empty on every day, so
			// the calendar defines no scheduled break anywhere.
			workday2021_04_09.Breaks = new List<TaAttendanceInterval>();
			workday2021_04_09.Overtimes = new List<TaAttendanceInterval>();
			workday2021_04_09.Shifts = new List<TaManualShift>();
			workday2021_04_09.ListNormativeMinConstraints = new List<TaConstraint>();
			workday2021_04_09.ListNormativeMaxConstraints = new List<TaConstraint>();
			// This N5 interval starts and ends at 08:00, the same zero-length form used on the hh
			// days.
			workday2021_04_09.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 9, 8, 0, 0), EndInterval = new DateTime(2021, 4, 9, 8, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 30,Code ="N5", Name ="Czas na wyjście ", ShortName ="", Color = -6974059, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 10, BeginEventCode = -1, PredefinedCode ="N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
			// N1 covers 08:00 to 09:00 on this day and on each hh day. Both overtime intervals
			// have Trim false.
			workday2021_04_09.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 9, 8, 0, 0), EndInterval = new DateTime(2021, 4, 9, 9, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 26,Code ="N1", Name ="Nadgodziny 50%", ShortName ="", Color = -4144960, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 6, BeginEventCode = -1, PredefinedCode ="N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
            // The shifts on non-manual days have Number 0 and no entry range, so they cannot be
            // picked by entry time.
            workday2021_04_09.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 9, 6, 0, 0), EndWork =
				new DateTime(2021, 4, 9, 14, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
            workday2021_04_09.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 9, 14, 0, 0), EndWork =
				new DateTime(2021, 4, 9, 22, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
            // The third shift ends at 06:00 on the next calendar day, so this day's shifts reach
            // one day past its own date.
            workday2021_04_09.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 9, 22, 0, 0), EndWork =
				new DateTime(2021, 4, 10, 6, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
			// Normative constraints are set only on this first calendar day. PNP is held to at
			// most 15 minutes here and at least zero on the next line, both with Trim true and
			// ActualValue null.
			workday2021_04_09.ListNormativeMaxConstraints.Add(new TaConstraint() { AttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 31,Code ="PNP", Name ="Przerwa na papierosa", ShortName ="", Color = -64, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 19, BeginEventCode = -1, PredefinedCode ="PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType}, TimeValue = new TimeSpan(0, 15, 0), ActualValue = null, Trim = true});
			workday2021_04_09.ListNormativeMinConstraints.Add(new TaConstraint() { AttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 31,Code ="PNP", Name ="Przerwa na papierosa", ShortName ="", Color = -64, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 19, BeginEventCode = -1, PredefinedCode ="PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType}, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true});
			// This day is appended first, so CalendarDays stays in date order as the later days
			// are added.
			_employee.Calendar.CalendarDays.Add(workday2021_04_09);


			// 10 and 11 April are additional work days. Night time is forced to zero, and begin
			// and end rounding use 30-minute steps with a 5-minute margin.
			TaCalendarWorkDayDef workday2021_04_10 = new TaCalendarWorkDayDef();
			workday2021_04_10.WorkDayDate = new DateTime(2021, 4, 10);
			workday2021_04_10.DayDefinitionId = 98404;
			workday2021_04_10.Code = "D6";
			workday2021_04_10.Name = "Dzień 3-zmianowy dodatkowy";
			workday2021_04_10.ColorCode = -16751616;
			// This is an additional-work day type. The three D6 days share every setting except
			// their date and DayDefinitionId.
			workday2021_04_10.WorkDayType = TaWorkDayType.WD_ADDITIONAL_WORK;
			workday2021_04_10.WorkingTimeType = TaWorkingTimeType.TimeSystem3Shift;
			// DayDefBegin and DayDefEnd are both midnight, so the day window has zero length. The
			// D5 day and the first hh day use 02:00 to 23:00, and the remaining hh days use 05:00
			// to 19:00.
			workday2021_04_10.DayDefBegin = new DateTime(2021, 4, 10, 0, 0, 0);
			workday2021_04_10.DayDefEnd = new DateTime(2021, 4, 10, 0, 0, 0);
			workday2021_04_10.StartWork = new DateTime(2021, 4, 10, 0, 0, 0);
			workday2021_04_10.EndWork = new DateTime(2021, 4, 10, 0, 0, 0);
			workday2021_04_10.TimeForExit = 10;
			workday2021_04_10.LaterExitTime = DateTime.MinValue;
			workday2021_04_10.EarlierEntryTime = DateTime.MinValue;
			workday2021_04_10.OvertimeCalcType = 1;
			workday2021_04_10.WorkHoursNorm = new TimeSpan(8, 0, 0);
			// Night time is always zero on this day, whatever hours are worked.
			workday2021_04_10.NightTimeAlwaysZero = true;
			// Both night time bounds are midnight and NightTimeOvertime is null below. Together
			// with NightTimeAlwaysZero, this day defines no night window.
			workday2021_04_10.NightTimeBegin = new DateTime(2021, 4, 10, 0, 0, 0);
			workday2021_04_10.NightTimeEnd = new DateTime(2021, 4, 10, 0, 0, 0);
			workday2021_04_10.NightTimeOvertime = null;
			workday2021_04_10.NumberOfShifts = 3;
			workday2021_04_10.ManualShiftsEnabled = false;
			workday2021_04_10.BegFirstShiftDate = new DateTime(2021, 4, 10, 6, 0, 0);
			workday2021_04_10.BegEndWorkHour = new DateTime(2021, 4, 10, 0, 0, 0);
			// Entry and exit rounding are on here but off on the tested day. Copying this day's
			// settings onto 13 April would round the 14:00 and 21:55 events.
			workday2021_04_10.BeginWorkPrecisionEnabled = true;
			workday2021_04_10.EndWorkPrecisionEnabled = true;
			// Entry and exit use 30-minute steps with a 5-minute margin. The hh days keep the same
			// numbers, but with both Enabled flags false.
			workday2021_04_10.BeginWorkPrecision = 30;
			workday2021_04_10.EndWorkPrecision = 30;
			workday2021_04_10.BeginWorkMargin = 5;
			workday2021_04_10.EndWorkMargin = 5;
			workday2021_04_10.CalcTimePrecisionEnabled = false;
			workday2021_04_10.CalcTimePrecision = 30;
			// CalcTimeMargin is 15 with calculated-time rounding disabled. The D5 day uses 25 with
			// it enabled.
			workday2021_04_10.CalcTimeMargin = 15;
			workday2021_04_10.SkipIntermediateEvents = false;
			workday2021_04_10.MoveEntry = false;
			workday2021_04_10.MoveEntryTime = new TimeSpan(0, 10, 0);
			workday2021_04_10.MoveEntryAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_10.MoveExit = false;
			workday2021_04_10.MoveExitTime = new TimeSpan(0, -10, 0);
			workday2021_04_10.MoveExitAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_10.DelayAfterTime = DateTime.MinValue;
			workday2021_04_10.EarlierExitBeforeTime = DateTime.MinValue;
			workday2021_04_10.SundayAndHolidayEnabled = false;
			workday2021_04_10.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
			workday2021_04_10.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
			workday2021_04_10.Breaks = new List<TaAttendanceInterval>();
			workday2021_04_10.Overtimes = new List<TaAttendanceInterval>();
			workday2021_04_10.Shifts = new List<TaManualShift>();
			workday2021_04_10.ListNormativeMinConstraints = new List<TaConstraint>();
			workday2021_04_10.ListNormativeMaxConstraints = new List<TaConstraint>();
			// This overtime interval has zero length, so it adds no N2 time.
			workday2021_04_10.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 10, 0, 0, 0), EndInterval = new DateTime(2021, 4, 10, 0, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 27,Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = -1, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
            // D6 shifts have Number 0 and MinValue entry ranges, the same form as on the D5 day.
            workday2021_04_10.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 10, 6, 0, 0), EndWork =
				new DateTime(2021, 4, 10, 14, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
            workday2021_04_10.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 10, 14, 0, 0), EndWork =
				new DateTime(2021, 4, 10, 22, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
            workday2021_04_10.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 10, 22, 0, 0), EndWork =
				new DateTime(2021, 4, 11, 6, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
			_employee.Calendar.CalendarDays.Add(workday2021_04_10);


			// This is a copy of the previous day with its own date and DayDefinitionId 98405.
			// Every other value matches.
			TaCalendarWorkDayDef workday2021_04_11 = new TaCalendarWorkDayDef();
			workday2021_04_11.WorkDayDate = new DateTime(2021, 4, 11);
			workday2021_04_11.DayDefinitionId = 98405;
			workday2021_04_11.Code = "D6";
			workday2021_04_11.Name = "Dzień 3-zmianowy dodatkowy";
			workday2021_04_11.ColorCode = -16751616;
			workday2021_04_11.WorkDayType = TaWorkDayType.WD_ADDITIONAL_WORK;
			workday2021_04_11.WorkingTimeType = TaWorkingTimeType.TimeSystem3Shift;
			workday2021_04_11.DayDefBegin = new DateTime(2021, 4, 11, 0, 0, 0);
			workday2021_04_11.DayDefEnd = new DateTime(2021, 4, 11, 0, 0, 0);
			workday2021_04_11.StartWork = new DateTime(2021, 4, 11, 0, 0, 0);
			workday2021_04_11.EndWork = new DateTime(2021, 4, 11, 0, 0, 0);
			workday2021_04_11.TimeForExit = 10;
			workday2021_04_11.LaterExitTime = DateTime.MinValue;
			workday2021_04_11.EarlierEntryTime = DateTime.MinValue;
			workday2021_04_11.OvertimeCalcType = 1;
			workday2021_04_11.WorkHoursNorm = new TimeSpan(8, 0, 0);
			workday2021_04_11.NightTimeAlwaysZero = true;
			workday2021_04_11.NightTimeBegin = new DateTime(2021, 4, 11, 0, 0, 0);
			workday2021_04_11.NightTimeEnd = new DateTime(2021, 4, 11, 0, 0, 0);
			workday2021_04_11.NightTimeOvertime = null;
			workday2021_04_11.NumberOfShifts = 3;
			workday2021_04_11.ManualShiftsEnabled = false;
			workday2021_04_11.BegFirstShiftDate = new DateTime(2021, 4, 11, 6, 0, 0);
			workday2021_04_11.BegEndWorkHour = new DateTime(2021, 4, 11, 0, 0, 0);
			workday2021_04_11.BeginWorkPrecisionEnabled = true;
			workday2021_04_11.EndWorkPrecisionEnabled = true;
			workday2021_04_11.BeginWorkPrecision = 30;
			workday2021_04_11.EndWorkPrecision = 30;
			workday2021_04_11.BeginWorkMargin = 5;
			workday2021_04_11.EndWorkMargin = 5;
			workday2021_04_11.CalcTimePrecisionEnabled = false;
			workday2021_04_11.CalcTimePrecision = 30;
			workday2021_04_11.CalcTimeMargin = 15;
			workday2021_04_11.SkipIntermediateEvents = false;
			workday2021_04_11.MoveEntry = false;
			workday2021_04_11.MoveEntryTime = new TimeSpan(0, 10, 0);
			workday2021_04_11.MoveEntryAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_11.MoveExit = false;
			workday2021_04_11.MoveExitTime = new TimeSpan(0, -10, 0);
			workday2021_04_11.MoveExitAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_11.DelayAfterTime = DateTime.MinValue;
			workday2021_04_11.EarlierExitBeforeTime = DateTime.MinValue;
			workday2021_04_11.SundayAndHolidayEnabled = false;
			workday2021_04_11.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
			workday2021_04_11.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
			workday2021_04_11.Breaks = new List<TaAttendanceInterval>();
			workday2021_04_11.Overtimes = new List<TaAttendanceInterval>();
			workday2021_04_11.Shifts = new List<TaManualShift>();
			workday2021_04_11.ListNormativeMinConstraints = new List<TaConstraint>();
			workday2021_04_11.ListNormativeMaxConstraints = new List<TaConstraint>();
			workday2021_04_11.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 11, 0, 0, 0), EndInterval = new DateTime(2021, 4, 11, 0, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 27,Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = -1, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
            workday2021_04_11.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 11, 6, 0, 0), EndWork =
				new DateTime(2021, 4, 11, 14, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
            workday2021_04_11.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 11, 14, 0, 0), EndWork =
				new DateTime(2021, 4, 11, 22, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
            workday2021_04_11.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 11, 22, 0, 0), EndWork =
				new DateTime(2021, 4, 12, 6, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
			_employee.Calendar.CalendarDays.Add(workday2021_04_11);


			// 12 April is a manual-shift day like the tested one. It falls inside the widened
			// period. Its night shift ends at 06:00 on the 13th, before the 14:00 entry, so it
			// takes no time from the tested events.
			TaCalendarWorkDayDef workday2021_04_12 = new TaCalendarWorkDayDef();
			workday2021_04_12.WorkDayDate = new DateTime(2021, 4, 12);
			workday2021_04_12.DayDefinitionId = 2806;
			workday2021_04_12.Code = "hh";
			workday2021_04_12.Name = "3 zmianowy stały";
			workday2021_04_12.ColorCode = -16777024;
			workday2021_04_12.WorkDayType = TaWorkDayType.WD_WORK;
			workday2021_04_12.WorkingTimeType = TaWorkingTimeType.TimeSystem3Shift;
			// This hh day keeps the 02:00 to 23:00 window of the D5 day. The hh days from the
			// tested day onward use 05:00 to 19:00.
			workday2021_04_12.DayDefBegin = new DateTime(2021, 4, 12, 2, 0, 0);
			workday2021_04_12.DayDefEnd = new DateTime(2021, 4, 12, 23, 0, 0);
			workday2021_04_12.StartWork = new DateTime(2021, 4, 12, 0, 0, 0);
			workday2021_04_12.EndWork = new DateTime(2021, 4, 12, 0, 0, 0);
			workday2021_04_12.TimeForExit = 10;
			workday2021_04_12.LaterExitTime = DateTime.MinValue;
			workday2021_04_12.EarlierEntryTime = DateTime.MinValue;
			workday2021_04_12.OvertimeCalcType = 1;
			workday2021_04_12.WorkHoursNorm = new TimeSpan(8, 0, 0);
			workday2021_04_12.NightTimeAlwaysZero = false;
			workday2021_04_12.NightTimeBegin = new DateTime(2021, 4, 12, 22, 0, 0);
			workday2021_04_12.NightTimeEnd = new DateTime(2021, 4, 12, 6, 0, 0);
			workday2021_04_12.NightTimeOvertime = new TaAttendancePeriod{AttendanceTypeId= 27,Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = 21, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType};
			workday2021_04_12.NumberOfShifts = 3;
			// With manual shifts on, the engine picks a shift from the entry time using
			// EntryRangeFrom and EntryRangeTo.
			workday2021_04_12.ManualShiftsEnabled = true;
			workday2021_04_12.BegFirstShiftDate = new DateTime(2021, 4, 12, 6, 0, 0);
			// BegEndWorkHour is 05:00, the value every hh day shares. The D5 and D6 days use
			// midnight.
			workday2021_04_12.BegEndWorkHour = new DateTime(2021, 4, 12, 5, 0, 0);
			workday2021_04_12.BeginWorkPrecisionEnabled = false;
			workday2021_04_12.EndWorkPrecisionEnabled = false;
			workday2021_04_12.BeginWorkPrecision = 30;
			workday2021_04_12.EndWorkPrecision = 30;
			workday2021_04_12.BeginWorkMargin = 5;
			workday2021_04_12.EndWorkMargin = 5;
			workday2021_04_12.CalcTimePrecisionEnabled = false;
			workday2021_04_12.CalcTimePrecision = 30;
			workday2021_04_12.CalcTimeMargin = 15;
			workday2021_04_12.SkipIntermediateEvents = false;
			workday2021_04_12.MoveEntry = false;
			workday2021_04_12.MoveEntryTime = new TimeSpan(0, 10, 0);
			workday2021_04_12.MoveEntryAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_12.MoveExit = false;
			workday2021_04_12.MoveExitTime = new TimeSpan(0, -10, 0);
			workday2021_04_12.MoveExitAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			// DelayAfterTime and EarlierExitBeforeTime are fixed at 06:00 and 14:00, the bounds of
			// shift 1.
			workday2021_04_12.DelayAfterTime = new DateTime(2021, 4, 12, 6, 0, 0);
			workday2021_04_12.EarlierExitBeforeTime = new DateTime(2021, 4, 12, 14, 0, 0);
			// Sunday and holiday counting is enabled here. 12 and 13 April 2021 are a Monday and a
			// Tuesday, and the holiday list is empty, so nothing should be counted.
			workday2021_04_12.SundayAndHolidayEnabled = true;
			workday2021_04_12.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
			workday2021_04_12.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
			workday2021_04_12.Breaks = new List<TaAttendanceInterval>();
			workday2021_04_12.Overtimes = new List<TaAttendanceInterval>();
			workday2021_04_12.Shifts = new List<TaManualShift>();
			workday2021_04_12.ListNormativeMinConstraints = new List<TaConstraint>();
			workday2021_04_12.ListNormativeMaxConstraints = new List<TaConstraint>();
			// These are the same N5 and N1 intervals as on the tested day, at the same hours of
			// this date.
			workday2021_04_12.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 12, 8, 0, 0), EndInterval = new DateTime(2021, 4, 12, 8, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 30,Code ="N5", Name ="Czas na wyjście ", ShortName ="", Color = -6974059, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 10, BeginEventCode = -1, PredefinedCode ="N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
			workday2021_04_12.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 12, 8, 0, 0), EndInterval = new DateTime(2021, 4, 12, 9, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 26,Code ="N1", Name ="Nadgodziny 50%", ShortName ="", Color = -4144960, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 6, BeginEventCode = -1, PredefinedCode ="N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
            // The entry ranges of the three shifts are 02:00 to 10:00, 10:00 to 18:00 and 18:00 to
            // 02:00, so together they cover all 24 hours. Neighbouring ranges share a boundary, so
            // an entry exactly at 02:00, 10:00 or 18:00 sits at the end of one range and the start
            // of the next.
            workday2021_04_12.Shifts.Add(new TaManualShift(){Number = 1, StartWork = new DateTime(2021, 4, 12, 6, 0, 0), EndWork =
				new DateTime(2021, 4, 12, 14, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 12, 2, 0, 0), EntryRangeTo = new DateTime(2021, 4, 12, 10, 0, 0)});
            // Shift 2's entry range opens four hours before its 14:00 start and closes four hours
            // after it. Each shift's range is placed the same way around its start: 06:00 gives
            // 02:00 to 10:00, and 22:00 gives 18:00 to 02:00.
            workday2021_04_12.Shifts.Add(new TaManualShift(){Number = 2, StartWork = new DateTime(2021, 4, 12, 14, 0, 0), EndWork =
				new DateTime(2021, 4, 12, 22, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 12, 10, 0, 0), EntryRangeTo = new DateTime(2021, 4, 12, 18, 0, 0)});
            // The third shift's entry range runs from 18:00 to 02:00 the next day. It and the
            // shift itself cross midnight.
            workday2021_04_12.Shifts.Add(new TaManualShift(){Number = 3, StartWork = new DateTime(2021, 4, 12, 22, 0, 0), EndWork =
				new DateTime(2021, 4, 13, 6, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 12, 18, 0, 0), EntryRangeTo = new DateTime(2021, 4, 13, 2, 0, 0)});
			_employee.Calendar.CalendarDays.Add(workday2021_04_12);


			// 13 April is the day under test: manual shifts, an 8-hour norm, and no rounding.
			TaCalendarWorkDayDef workday2021_04_13 = new TaCalendarWorkDayDef();
			workday2021_04_13.WorkDayDate = new DateTime(2021, 4, 13);
			// DayDefinitionId 2802 is the lowest of the hh ids. The later days on the same pattern
			// use 2803 to 2805, and the day before uses 2806.
			workday2021_04_13.DayDefinitionId = 2802;
			workday2021_04_13.Code = "hh";
			workday2021_04_13.Name = "3 zmianowy stały";
			workday2021_04_13.ColorCode = -16777024;
			workday2021_04_13.WorkDayType = TaWorkDayType.WD_WORK;
			workday2021_04_13.WorkingTimeType = TaWorkingTimeType.TimeSystem3Shift;
			// The 05:00 to 19:00 day window contains both the 14:00 entry and the 21:55 exit.
			workday2021_04_13.DayDefBegin = new DateTime(2021, 4, 13, 5, 0, 0);
			workday2021_04_13.DayDefEnd = new DateTime(2021, 4, 13, 19, 0, 0);
			// Both are midnight, as on every day. The 14:00 and 22:00 hours that the delay and
			// early-exit figures depend on come from the shift 2 entry below.
			workday2021_04_13.StartWork = new DateTime(2021, 4, 13, 0, 0, 0);
			workday2021_04_13.EndWork = new DateTime(2021, 4, 13, 0, 0, 0);
			workday2021_04_13.TimeForExit = 10;
			workday2021_04_13.LaterExitTime = DateTime.MinValue;
			workday2021_04_13.EarlierEntryTime = DateTime.MinValue;
			workday2021_04_13.OvertimeCalcType = 1;
			// 8-hour norm. Worked time of 7:55 stays below it, so no overtime is expected.
			workday2021_04_13.WorkHoursNorm = new TimeSpan(8, 0, 0);
			workday2021_04_13.NightTimeAlwaysZero = false;
			// Night time starts at 22:00. The exit at 21:55 comes before it, so night time is
			// expected to be zero.
			workday2021_04_13.NightTimeBegin = new DateTime(2021, 4, 13, 22, 0, 0);
			workday2021_04_13.NightTimeEnd = new DateTime(2021, 4, 13, 6, 0, 0);
			// This is a copy of the id 27 N2 type, whose code is the one the N2 test reads.
			workday2021_04_13.NightTimeOvertime = new TaAttendancePeriod{AttendanceTypeId= 27,Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = 21, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType};
			workday2021_04_13.NumberOfShifts = 3;
			workday2021_04_13.ManualShiftsEnabled = true;
			// This is 06:00, matching the start of shift 1.
			workday2021_04_13.BegFirstShiftDate = new DateTime(2021, 4, 13, 6, 0, 0);
			// This is 05:00, the same hour as DayDefBegin above.
			workday2021_04_13.BegEndWorkHour = new DateTime(2021, 4, 13, 5, 0, 0);
			// Entry and exit rounding and calculated-time rounding are all off. The raw 14:00 to
			// 21:55 gives exactly 7:55. With 30-minute precision enabled, the totals and the
			// 5-minute early exit could change.
			workday2021_04_13.BeginWorkPrecisionEnabled = false;
			workday2021_04_13.EndWorkPrecisionEnabled = false;
			// For scale, 14:00 already sits exactly on a 30-minute step, while 21:55 is five
			// minutes short of the 22:00 step.
			workday2021_04_13.BeginWorkPrecision = 30;
			workday2021_04_13.EndWorkPrecision = 30;
			workday2021_04_13.BeginWorkMargin = 5;
			workday2021_04_13.EndWorkMargin = 5;
			workday2021_04_13.CalcTimePrecisionEnabled = false;
			workday2021_04_13.CalcTimePrecision = 30;
			workday2021_04_13.CalcTimeMargin = 15;
			workday2021_04_13.SkipIntermediateEvents = false;
			// Both move options are off, as everywhere in the calendar. The 7:55 PR total in the
			// tests counts on no part of the 14:00 to 21:55 span being booked as US3.
			workday2021_04_13.MoveEntry = false;
			workday2021_04_13.MoveEntryTime = new TimeSpan(0, 10, 0);
			workday2021_04_13.MoveEntryAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_13.MoveExit = false;
			workday2021_04_13.MoveExitTime = new TimeSpan(0, -10, 0);
			workday2021_04_13.MoveExitAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			// These fixed bounds match shift 1, 06:00 to 14:00. The asserted 5-minute early exit
			// cannot come from the 14:00 bound, because 21:55 is later. It matches the 22:00 end
			// of shift 2: 22:00 − 21:55 = 0:05.
			workday2021_04_13.DelayAfterTime = new DateTime(2021, 4, 13, 6, 0, 0);
			workday2021_04_13.EarlierExitBeforeTime = new DateTime(2021, 4, 13, 14, 0, 0);
			// Sunday and holiday counting runs from 06:00 to 06:00. 13 April 2021 is a Tuesday and
			// no holidays are defined, so the result stays zero.
			workday2021_04_13.SundayAndHolidayEnabled = true;
			workday2021_04_13.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
			workday2021_04_13.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
			workday2021_04_13.Breaks = new List<TaAttendanceInterval>();
			workday2021_04_13.Overtimes = new List<TaAttendanceInterval>();
			// Shifts are added in order of start time: 06:00, 14:00, then 22:00.
			workday2021_04_13.Shifts = new List<TaManualShift>();
			workday2021_04_13.ListNormativeMinConstraints = new List<TaConstraint>();
			workday2021_04_13.ListNormativeMaxConstraints = new List<TaConstraint>();
			// The N5 interval has zero length (08:00 to 08:00).
			workday2021_04_13.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 13, 8, 0, 0), EndInterval = new DateTime(2021, 4, 13, 8, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 30,Code ="N5", Name ="Czas na wyjście ", ShortName ="", Color = -6974059, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 10, BeginEventCode = -1, PredefinedCode ="N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
			// The N1 interval covers 08:00 to 09:00. The employee is present only from 14:00 to
			// 21:55, so no N1 time is expected.
			workday2021_04_13.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 13, 8, 0, 0), EndInterval = new DateTime(2021, 4, 13, 9, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 26,Code ="N1", Name ="Nadgodziny 50%", ShortName ="", Color = -4144960, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 6, BeginEventCode = -1, PredefinedCode ="N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
            // Shift 1 accepts entries from 02:00 to 10:00. 14:00 is outside this range, so this
            // shift is not chosen.
            workday2021_04_13.Shifts.Add(new TaManualShift(){Number = 1, StartWork = new DateTime(2021, 4, 13, 6, 0, 0), EndWork =
				new DateTime(2021, 4, 13, 14, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 13, 2, 0, 0), EntryRangeTo = new DateTime(2021, 4, 13, 10, 0, 0)});
            // Shift 2 accepts entries from 10:00 to 18:00. The 14:00 entry falls inside, so this
            // shift is chosen. Its start equals the entry, which gives zero delay, and its 22:00
            // end gives the 5-minute early exit.
            workday2021_04_13.Shifts.Add(new TaManualShift(){Number = 2, StartWork = new DateTime(2021, 4, 13, 14, 0, 0), EndWork =
				new DateTime(2021, 4, 13, 22, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 13, 10, 0, 0), EntryRangeTo = new DateTime(2021, 4, 13, 18, 0, 0)});
            // Shift 3 accepts entries from 18:00 to 02:00 and would place work in the night
            // window. It is not chosen for a 14:00 entry.
            workday2021_04_13.Shifts.Add(new TaManualShift(){Number = 3, StartWork = new DateTime(2021, 4, 13, 22, 0, 0), EndWork =
				new DateTime(2021, 4, 14, 6, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 13, 18, 0, 0), EntryRangeTo = new DateTime(2021, 4, 14, 2, 0, 0)});
			// After this Add, the tested day is the fifth entry of CalendarDays.
			_employee.Calendar.CalendarDays.Add(workday2021_04_13);


			// 14 to 16 April repeat the tested day's settings. Only the 14th lies inside the
			// widened period, and it has no events.
			TaCalendarWorkDayDef workday2021_04_14 = new TaCalendarWorkDayDef();
			workday2021_04_14.WorkDayDate = new DateTime(2021, 4, 14);
			workday2021_04_14.DayDefinitionId = 2803;
			workday2021_04_14.Code = "hh";
			workday2021_04_14.Name = "3 zmianowy stały";
			workday2021_04_14.ColorCode = -16777024;
			workday2021_04_14.WorkDayType = TaWorkDayType.WD_WORK;
			workday2021_04_14.WorkingTimeType = TaWorkingTimeType.TimeSystem3Shift;
			// This day's 05:00 to 19:00 window opens seven hours after the previous day's 21:55
			// exit, so both tested events fall before it.
			workday2021_04_14.DayDefBegin = new DateTime(2021, 4, 14, 5, 0, 0);
			workday2021_04_14.DayDefEnd = new DateTime(2021, 4, 14, 19, 0, 0);
			workday2021_04_14.StartWork = new DateTime(2021, 4, 14, 0, 0, 0);
			workday2021_04_14.EndWork = new DateTime(2021, 4, 14, 0, 0, 0);
			workday2021_04_14.TimeForExit = 10;
			workday2021_04_14.LaterExitTime = DateTime.MinValue;
			workday2021_04_14.EarlierEntryTime = DateTime.MinValue;
			workday2021_04_14.OvertimeCalcType = 1;
			workday2021_04_14.WorkHoursNorm = new TimeSpan(8, 0, 0);
			workday2021_04_14.NightTimeAlwaysZero = false;
			workday2021_04_14.NightTimeBegin = new DateTime(2021, 4, 14, 22, 0, 0);
			workday2021_04_14.NightTimeEnd = new DateTime(2021, 4, 14, 6, 0, 0);
			workday2021_04_14.NightTimeOvertime = new TaAttendancePeriod{AttendanceTypeId= 27,Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = 21, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType};
			workday2021_04_14.NumberOfShifts = 3;
			workday2021_04_14.ManualShiftsEnabled = true;
			workday2021_04_14.BegFirstShiftDate = new DateTime(2021, 4, 14, 6, 0, 0);
			workday2021_04_14.BegEndWorkHour = new DateTime(2021, 4, 14, 5, 0, 0);
			workday2021_04_14.BeginWorkPrecisionEnabled = false;
			workday2021_04_14.EndWorkPrecisionEnabled = false;
			workday2021_04_14.BeginWorkPrecision = 30;
			workday2021_04_14.EndWorkPrecision = 30;
			workday2021_04_14.BeginWorkMargin = 5;
			workday2021_04_14.EndWorkMargin = 5;
			workday2021_04_14.CalcTimePrecisionEnabled = false;
			workday2021_04_14.CalcTimePrecision = 30;
			workday2021_04_14.CalcTimeMargin = 15;
			workday2021_04_14.SkipIntermediateEvents = false;
			workday2021_04_14.MoveEntry = false;
			workday2021_04_14.MoveEntryTime = new TimeSpan(0, 10, 0);
			workday2021_04_14.MoveEntryAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_14.MoveExit = false;
			workday2021_04_14.MoveExitTime = new TimeSpan(0, -10, 0);
			workday2021_04_14.MoveExitAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			// These are fixed at 06:00 and 14:00 of this date, the shift 1 bounds, the same
			// arrangement as on the tested day.
			workday2021_04_14.DelayAfterTime = new DateTime(2021, 4, 14, 6, 0, 0);
			workday2021_04_14.EarlierExitBeforeTime = new DateTime(2021, 4, 14, 14, 0, 0);
			workday2021_04_14.SundayAndHolidayEnabled = true;
			workday2021_04_14.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
			workday2021_04_14.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
			workday2021_04_14.Breaks = new List<TaAttendanceInterval>();
			workday2021_04_14.Overtimes = new List<TaAttendanceInterval>();
			workday2021_04_14.Shifts = new List<TaManualShift>();
			workday2021_04_14.ListNormativeMinConstraints = new List<TaConstraint>();
			workday2021_04_14.ListNormativeMaxConstraints = new List<TaConstraint>();
			workday2021_04_14.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 14, 8, 0, 0), EndInterval = new DateTime(2021, 4, 14, 8, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 30,Code ="N5", Name ="Czas na wyjście ", ShortName ="", Color = -6974059, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 10, BeginEventCode = -1, PredefinedCode ="N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
			workday2021_04_14.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 14, 8, 0, 0), EndInterval = new DateTime(2021, 4, 14, 9, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 26,Code ="N1", Name ="Nadgodziny 50%", ShortName ="", Color = -4144960, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 6, BeginEventCode = -1, PredefinedCode ="N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
            workday2021_04_14.Shifts.Add(new TaManualShift(){Number = 1, StartWork = new DateTime(2021, 4, 14, 6, 0, 0), EndWork =
				new DateTime(2021, 4, 14, 14, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 14, 2, 0, 0), EntryRangeTo = new DateTime(2021, 4, 14, 10, 0, 0)});
            workday2021_04_14.Shifts.Add(new TaManualShift(){Number = 2, StartWork = new DateTime(2021, 4, 14, 14, 0, 0), EndWork =
				new DateTime(2021, 4, 14, 22, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 14, 10, 0, 0), EntryRangeTo = new DateTime(2021, 4, 14, 18, 0, 0)});
            // All three shifts of this day start after the period's ToDateTime, which is 00:00 on
            // this date.
            workday2021_04_14.Shifts.Add(new TaManualShift(){Number = 3, StartWork = new DateTime(2021, 4, 14, 22, 0, 0), EndWork =
				new DateTime(2021, 4, 15, 6, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 14, 18, 0, 0), EntryRangeTo = new DateTime(2021, 4, 15, 2, 0, 0)});
			_employee.Calendar.CalendarDays.Add(workday2021_04_14);


			// This day has the same values as the day before, apart from its date and
			// DayDefinitionId 2804.
			TaCalendarWorkDayDef workday2021_04_15 = new TaCalendarWorkDayDef();
			workday2021_04_15.WorkDayDate = new DateTime(2021, 4, 15);
			workday2021_04_15.DayDefinitionId = 2804;
			workday2021_04_15.Code = "hh";
			workday2021_04_15.Name = "3 zmianowy stały";
			workday2021_04_15.ColorCode = -16777024;
			workday2021_04_15.WorkDayType = TaWorkDayType.WD_WORK;
			workday2021_04_15.WorkingTimeType = TaWorkingTimeType.TimeSystem3Shift;
			workday2021_04_15.DayDefBegin = new DateTime(2021, 4, 15, 5, 0, 0);
			workday2021_04_15.DayDefEnd = new DateTime(2021, 4, 15, 19, 0, 0);
			workday2021_04_15.StartWork = new DateTime(2021, 4, 15, 0, 0, 0);
			workday2021_04_15.EndWork = new DateTime(2021, 4, 15, 0, 0, 0);
			workday2021_04_15.TimeForExit = 10;
			workday2021_04_15.LaterExitTime = DateTime.MinValue;
			workday2021_04_15.EarlierEntryTime = DateTime.MinValue;
			workday2021_04_15.OvertimeCalcType = 1;
			workday2021_04_15.WorkHoursNorm = new TimeSpan(8, 0, 0);
			workday2021_04_15.NightTimeAlwaysZero = false;
			workday2021_04_15.NightTimeBegin = new DateTime(2021, 4, 15, 22, 0, 0);
			workday2021_04_15.NightTimeEnd = new DateTime(2021, 4, 15, 6, 0, 0);
			workday2021_04_15.NightTimeOvertime = new TaAttendancePeriod{AttendanceTypeId= 27,Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = 21, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType};
			workday2021_04_15.NumberOfShifts = 3;
			workday2021_04_15.ManualShiftsEnabled = true;
			workday2021_04_15.BegFirstShiftDate = new DateTime(2021, 4, 15, 6, 0, 0);
			workday2021_04_15.BegEndWorkHour = new DateTime(2021, 4, 15, 5, 0, 0);
			workday2021_04_15.BeginWorkPrecisionEnabled = false;
			workday2021_04_15.EndWorkPrecisionEnabled = false;
			workday2021_04_15.BeginWorkPrecision = 30;
			workday2021_04_15.EndWorkPrecision = 30;
			workday2021_04_15.BeginWorkMargin = 5;
			workday2021_04_15.EndWorkMargin = 5;
			workday2021_04_15.CalcTimePrecisionEnabled = false;
			workday2021_04_15.CalcTimePrecision = 30;
			workday2021_04_15.CalcTimeMargin = 15;
			workday2021_04_15.SkipIntermediateEvents = false;
			workday2021_04_15.MoveEntry = false;
			workday2021_04_15.MoveEntryTime = new TimeSpan(0, 10, 0);
			workday2021_04_15.MoveEntryAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_15.MoveExit = false;
			workday2021_04_15.MoveExitTime = new TimeSpan(0, -10, 0);
			workday2021_04_15.MoveExitAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_15.DelayAfterTime = new DateTime(2021, 4, 15, 6, 0, 0);
			workday2021_04_15.EarlierExitBeforeTime = new DateTime(2021, 4, 15, 14, 0, 0);
			workday2021_04_15.SundayAndHolidayEnabled = true;
			workday2021_04_15.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
			workday2021_04_15.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
			workday2021_04_15.Breaks = new List<TaAttendanceInterval>();
			workday2021_04_15.Overtimes = new List<TaAttendanceInterval>();
			workday2021_04_15.Shifts = new List<TaManualShift>();
			workday2021_04_15.ListNormativeMinConstraints = new List<TaConstraint>();
			workday2021_04_15.ListNormativeMaxConstraints = new List<TaConstraint>();
			workday2021_04_15.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 15, 8, 0, 0), EndInterval = new DateTime(2021, 4, 15, 8, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 30,Code ="N5", Name ="Czas na wyjście ", ShortName ="", Color = -6974059, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 10, BeginEventCode = -1, PredefinedCode ="N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
			workday2021_04_15.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 15, 8, 0, 0), EndInterval = new DateTime(2021, 4, 15, 9, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 26,Code ="N1", Name ="Nadgodziny 50%", ShortName ="", Color = -4144960, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 6, BeginEventCode = -1, PredefinedCode ="N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
            workday2021_04_15.Shifts.Add(new TaManualShift(){Number = 1, StartWork = new DateTime(2021, 4, 15, 6, 0, 0), EndWork =
				new DateTime(2021, 4, 15, 14, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 15, 2, 0, 0), EntryRangeTo = new DateTime(2021, 4, 15, 10, 0, 0)});
            workday2021_04_15.Shifts.Add(new TaManualShift(){Number = 2, StartWork = new DateTime(2021, 4, 15, 14, 0, 0), EndWork =
				new DateTime(2021, 4, 15, 22, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 15, 10, 0, 0), EntryRangeTo = new DateTime(2021, 4, 15, 18, 0, 0)});
            workday2021_04_15.Shifts.Add(new TaManualShift(){Number = 3, StartWork = new DateTime(2021, 4, 15, 22, 0, 0), EndWork =
				new DateTime(2021, 4, 16, 6, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 15, 18, 0, 0), EntryRangeTo = new DateTime(2021, 4, 16, 2, 0, 0)});
			_employee.Calendar.CalendarDays.Add(workday2021_04_15);


			// This day has the same values again, with DayDefinitionId 2805. It is the last hh day
			// in the calendar.
			TaCalendarWorkDayDef workday2021_04_16 = new TaCalendarWorkDayDef();
			workday2021_04_16.WorkDayDate = new DateTime(2021, 4, 16);
			workday2021_04_16.DayDefinitionId = 2805;
			workday2021_04_16.Code = "hh";
			workday2021_04_16.Name = "3 zmianowy stały";
			workday2021_04_16.ColorCode = -16777024;
			workday2021_04_16.WorkDayType = TaWorkDayType.WD_WORK;
			workday2021_04_16.WorkingTimeType = TaWorkingTimeType.TimeSystem3Shift;
			workday2021_04_16.DayDefBegin = new DateTime(2021, 4, 16, 5, 0, 0);
			workday2021_04_16.DayDefEnd = new DateTime(2021, 4, 16, 19, 0, 0);
			workday2021_04_16.StartWork = new DateTime(2021, 4, 16, 0, 0, 0);
			workday2021_04_16.EndWork = new DateTime(2021, 4, 16, 0, 0, 0);
			workday2021_04_16.TimeForExit = 10;
			workday2021_04_16.LaterExitTime = DateTime.MinValue;
			workday2021_04_16.EarlierEntryTime = DateTime.MinValue;
			workday2021_04_16.OvertimeCalcType = 1;
			workday2021_04_16.WorkHoursNorm = new TimeSpan(8, 0, 0);
			workday2021_04_16.NightTimeAlwaysZero = false;
			workday2021_04_16.NightTimeBegin = new DateTime(2021, 4, 16, 22, 0, 0);
			workday2021_04_16.NightTimeEnd = new DateTime(2021, 4, 16, 6, 0, 0);
			workday2021_04_16.NightTimeOvertime = new TaAttendancePeriod{AttendanceTypeId= 27,Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = 21, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType};
			workday2021_04_16.NumberOfShifts = 3;
			workday2021_04_16.ManualShiftsEnabled = true;
			workday2021_04_16.BegFirstShiftDate = new DateTime(2021, 4, 16, 6, 0, 0);
			workday2021_04_16.BegEndWorkHour = new DateTime(2021, 4, 16, 5, 0, 0);
			workday2021_04_16.BeginWorkPrecisionEnabled = false;
			workday2021_04_16.EndWorkPrecisionEnabled = false;
			workday2021_04_16.BeginWorkPrecision = 30;
			workday2021_04_16.EndWorkPrecision = 30;
			workday2021_04_16.BeginWorkMargin = 5;
			workday2021_04_16.EndWorkMargin = 5;
			workday2021_04_16.CalcTimePrecisionEnabled = false;
			workday2021_04_16.CalcTimePrecision = 30;
			workday2021_04_16.CalcTimeMargin = 15;
			workday2021_04_16.SkipIntermediateEvents = false;
			workday2021_04_16.MoveEntry = false;
			workday2021_04_16.MoveEntryTime = new TimeSpan(0, 10, 0);
			workday2021_04_16.MoveEntryAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_16.MoveExit = false;
			workday2021_04_16.MoveExitTime = new TimeSpan(0, -10, 0);
			workday2021_04_16.MoveExitAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_16.DelayAfterTime = new DateTime(2021, 4, 16, 6, 0, 0);
			workday2021_04_16.EarlierExitBeforeTime = new DateTime(2021, 4, 16, 14, 0, 0);
			workday2021_04_16.SundayAndHolidayEnabled = true;
			workday2021_04_16.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
			workday2021_04_16.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
			workday2021_04_16.Breaks = new List<TaAttendanceInterval>();
			workday2021_04_16.Overtimes = new List<TaAttendanceInterval>();
			workday2021_04_16.Shifts = new List<TaManualShift>();
			workday2021_04_16.ListNormativeMinConstraints = new List<TaConstraint>();
			workday2021_04_16.ListNormativeMaxConstraints = new List<TaConstraint>();
			workday2021_04_16.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 16, 8, 0, 0), EndInterval = new DateTime(2021, 4, 16, 8, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 30,Code ="N5", Name ="Czas na wyjście ", ShortName ="", Color = -6974059, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 10, BeginEventCode = -1, PredefinedCode ="N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
			workday2021_04_16.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 16, 8, 0, 0), EndInterval = new DateTime(2021, 4, 16, 9, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 26,Code ="N1", Name ="Nadgodziny 50%", ShortName ="", Color = -4144960, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 6, BeginEventCode = -1, PredefinedCode ="N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
            workday2021_04_16.Shifts.Add(new TaManualShift(){Number = 1, StartWork = new DateTime(2021, 4, 16, 6, 0, 0), EndWork =
				new DateTime(2021, 4, 16, 14, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 16, 2, 0, 0), EntryRangeTo = new DateTime(2021, 4, 16, 10, 0, 0)});
            workday2021_04_16.Shifts.Add(new TaManualShift(){Number = 2, StartWork = new DateTime(2021, 4, 16, 14, 0, 0), EndWork =
				new DateTime(2021, 4, 16, 22, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 16, 10, 0, 0), EntryRangeTo = new DateTime(2021, 4, 16, 18, 0, 0)});
            // The third shift ends at 06:00 on the last calendar day.
            workday2021_04_16.Shifts.Add(new TaManualShift(){Number = 3, StartWork = new DateTime(2021, 4, 16, 22, 0, 0), EndWork =
				new DateTime(2021, 4, 17, 6, 0, 0), EntryRangeFrom = new DateTime(2021, 4, 16, 18, 0, 0), EntryRangeTo = new DateTime(2021, 4, 17, 2, 0, 0)});
			_employee.Calendar.CalendarDays.Add(workday2021_04_16);


			// 17 April is an additional day like 10 and 11 April, outside the widened period.
			TaCalendarWorkDayDef workday2021_04_17 = new TaCalendarWorkDayDef();
			// This day has the same settings as the other two D6 days, apart from its date and
			// DayDefinitionId 98406.
			workday2021_04_17.WorkDayDate = new DateTime(2021, 4, 17);
			workday2021_04_17.DayDefinitionId = 98406;
			workday2021_04_17.Code = "D6";
			workday2021_04_17.Name = "Dzień 3-zmianowy dodatkowy";
			workday2021_04_17.ColorCode = -16751616;
			workday2021_04_17.WorkDayType = TaWorkDayType.WD_ADDITIONAL_WORK;
			workday2021_04_17.WorkingTimeType = TaWorkingTimeType.TimeSystem3Shift;
			workday2021_04_17.DayDefBegin = new DateTime(2021, 4, 17, 0, 0, 0);
			workday2021_04_17.DayDefEnd = new DateTime(2021, 4, 17, 0, 0, 0);
			workday2021_04_17.StartWork = new DateTime(2021, 4, 17, 0, 0, 0);
			workday2021_04_17.EndWork = new DateTime(2021, 4, 17, 0, 0, 0);
			workday2021_04_17.TimeForExit = 10;
			workday2021_04_17.LaterExitTime = DateTime.MinValue;
			workday2021_04_17.EarlierEntryTime = DateTime.MinValue;
			workday2021_04_17.OvertimeCalcType = 1;
			workday2021_04_17.WorkHoursNorm = new TimeSpan(8, 0, 0);
			workday2021_04_17.NightTimeAlwaysZero = true;
			workday2021_04_17.NightTimeBegin = new DateTime(2021, 4, 17, 0, 0, 0);
			workday2021_04_17.NightTimeEnd = new DateTime(2021, 4, 17, 0, 0, 0);
			workday2021_04_17.NightTimeOvertime = null;
			workday2021_04_17.NumberOfShifts = 3;
			workday2021_04_17.ManualShiftsEnabled = false;
			workday2021_04_17.BegFirstShiftDate = new DateTime(2021, 4, 17, 6, 0, 0);
			workday2021_04_17.BegEndWorkHour = new DateTime(2021, 4, 17, 0, 0, 0);
			workday2021_04_17.BeginWorkPrecisionEnabled = true;
			workday2021_04_17.EndWorkPrecisionEnabled = true;
			workday2021_04_17.BeginWorkPrecision = 30;
			workday2021_04_17.EndWorkPrecision = 30;
			workday2021_04_17.BeginWorkMargin = 5;
			workday2021_04_17.EndWorkMargin = 5;
			workday2021_04_17.CalcTimePrecisionEnabled = false;
			workday2021_04_17.CalcTimePrecision = 30;
			workday2021_04_17.CalcTimeMargin = 15;
			workday2021_04_17.SkipIntermediateEvents = false;
			workday2021_04_17.MoveEntry = false;
			workday2021_04_17.MoveEntryTime = new TimeSpan(0, 10, 0);
			workday2021_04_17.MoveEntryAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_17.MoveExit = false;
			workday2021_04_17.MoveExitTime = new TimeSpan(0, -10, 0);
			workday2021_04_17.MoveExitAttendancePeriod = new TaAttendancePeriod{AttendanceTypeId= 11,Code ="US3", Name ="Czas na karmienie", ShortName ="", Color = -7722014, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode ="US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.EventType};
			workday2021_04_17.DelayAfterTime = DateTime.MinValue;
			workday2021_04_17.EarlierExitBeforeTime = DateTime.MinValue;
			workday2021_04_17.SundayAndHolidayEnabled = false;
			workday2021_04_17.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
			workday2021_04_17.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
			workday2021_04_17.Breaks = new List<TaAttendanceInterval>();
			workday2021_04_17.Overtimes = new List<TaAttendanceInterval>();
			workday2021_04_17.Shifts = new List<TaManualShift>();
			workday2021_04_17.ListNormativeMinConstraints = new List<TaConstraint>();
			workday2021_04_17.ListNormativeMaxConstraints = new List<TaConstraint>();
			workday2021_04_17.Overtimes.Add(new TaAttendanceInterval() { AttType=TaIntervalType.IT_OTHER, BeginInterval = new DateTime(2021, 4, 17, 0, 0, 0), EndInterval = new DateTime(2021, 4, 17, 0, 0, 0),
				AttendanceType = new TaAttendancePeriod{AttendanceTypeId= 27,Code ="N2", Name ="Nadgodziny 100%", ShortName ="", Color = -8355712, PeriodType = TaAttendancePeriodType.ATP_WORK, BeginEventId = 7, BeginEventCode = -1, PredefinedCode ="N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.SimpleType}, Trim=false });
            workday2021_04_17.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 17, 6, 0, 0), EndWork =
				new DateTime(2021, 4, 17, 14, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
            workday2021_04_17.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 17, 14, 0, 0), EndWork =
				new DateTime(2021, 4, 17, 22, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
            workday2021_04_17.Shifts.Add(new TaManualShift(){Number = 0, StartWork = new DateTime(2021, 4, 17, 22, 0, 0), EndWork =
				new DateTime(2021, 4, 18, 6, 0, 0), EntryRangeFrom = DateTime.MinValue, EntryRangeTo = DateTime.MinValue});
			// This is the ninth and last day. CalendarDays now runs without gaps from four days
			// before the tested day to four days after it.
			_employee.Calendar.CalendarDays.Add(workday2021_04_17);


			// Attendance types are set up after the calendar. They are independent of it, but they
			// must exist before SetupTest copies them.
			setupAttendanceTypes();

			// The only two events both fall on 13 April. The entry at 14:00 uses event type 1 (PR)
			// and the exit at 21:55 uses event type 2, code 16 (PP). Worked time is 21:55 − 14:00
			// = 7:55.
			_events = new List<TaEvent> {
				new TaEvent { EventID = 7010, AnEmployee = _employee, EventController = new TaControlPoint() {ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort =0}, EventDate = new DateTime(2021, 4, 13, 14, 0, 0), IsDeleted = false, TaType = new TaEventType{EventTypeId=1, EventCode = 0 , EventName ="Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }},
				new TaEvent { EventID = 7011, AnEmployee = _employee, EventController = new TaControlPoint() {ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort =0}, EventDate = new DateTime(2021, 4, 13, 21, 55, 0), IsDeleted = false, TaType = new TaEventType{EventTypeId=2, EventCode = 16 , EventName ="Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }},
			};
			// No absences, hourly absences or holidays. Every asserted total comes from the two
			// events alone.
			_absences = new List<TaAbsence> {
			};
			// This is an empty list, not null, like _absences above and _holidays below.
			_absenceHours = new List<TaAbsenceHourly> {
			};
			// With no holidays, the Sunday and holiday setting of the hh days has no holiday date
			// to match within the period.
			_holidays = new List<TaHoliday> {
			};

        }

        /// <summary>
        /// Counted work time is the raw 14:00 to 21:55 span, 7:55, because no rounding is enabled
        /// for the day.
        /// </summary>
        [Test]
        public void LucindeChevereIsWorkTimeOK()
        {
            // Both setup steps run again here in the required order, so this test starts from
            // freshly built fields whatever an earlier test left in them.
            SetupEmployee();
            SetupTest();
            // The engine is given the whole three-day period, and the getter in the next statement
            // reads the result of this run.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 7:55 is the exact difference 21:55 − 14:00. There are no seconds, since both events
            // fall on whole minutes.
            Assert.AreEqual(new TimeSpan(7, 55, 0), wt);
        }

        /// <summary>
        /// Total presence time equals work time here, because the only period between the events is
        /// PR.
        /// </summary>
        [Test]
        public void LucindeChevereIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(7, 55, 0), wt);
        }
        /// <summary>
        /// All 7:55 is booked under "PR", the type that event type 1 starts.
        /// </summary>
        [Test]
        public void LucindeChevereIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // This equals the whole worked span, so none of the 14:00 to 21:55 time is expected
            // under any other code.
            Assert.AreEqual(new TimeSpan(7, 55, 0), wt);
        }

        /// <summary>
        /// The exit at 21:55 is five minutes before the 22:00 night start, so night time is zero.
        /// </summary>
        [Test]
        public void LucindeChevereIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetNightTime();
            // new TimeSpan(0,0,0) equals TimeSpan.Zero, and AreEqual compares the two TimeSpan
            // values.
            Assert.AreEqual(new TimeSpan(0,0,0), wt);
        }

        /// <summary>
        /// 7:55 is below the 8-hour norm, so no overtime arises.
        /// </summary>
        [Test]
        public void LucindeChevereIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0,0,0), wt);
        }

        /// <summary>
        /// The N1 interval of 08:00 to 09:00 lies outside the 14:00 to 21:55 presence, so it stays
        /// at zero.
        /// </summary>
        [Test]
        public void LucindeChevereIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0,0,0), wt);
        }

        /// <summary>
        /// Night overtime is booked as N2, but no work falls after 22:00, so it stays at zero.
        /// </summary>
        [Test]
        public void LucindeChevereIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0,0,0), wt);
        }

        /// <summary>
        /// N3 is a SimpleType result code that no overtime interval or day setting in the calendar
        /// uses. The tested day's intervals are N5 and N1 only, so the expected total is zero.
        /// </summary>
        [Test]
        public void LucindeChevereIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0,0,0), wt);
        }

        /// <summary>
        /// N4, like N3, is defined only in the dictionary, and nothing in the calendar refers to
        /// it. The test expects a zero total.
        /// </summary>
        [Test]
        public void LucindeChevereIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0,0,0), wt);
        }

        /// <summary>
        /// The N5 interval has zero length, so it contributes nothing.
        /// </summary>
        [Test]
        public void LucindeChevereIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0,0,0), wt);
        }

        /// <summary>
        /// A Tuesday with no holidays defined gives zero Sunday and holiday time, even with
        /// counting enabled.
        /// </summary>
        [Test]
        public void LucindeChevereIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0,0,0), wt);
        }

        /// <summary>
        /// The entry at 14:00 equals the start of shift 2, so there is no delay.
        /// </summary>
        [Test]
        public void LucindeChevereIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0,0,0), wt);
        }

        /// <summary>
        /// Shift 2 ends at 22:00 and the exit is at 21:55, which gives an early exit of 0:05.
        /// </summary>
        [Test]
        public void LucindeChevereIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var wt =
                CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0,5,0), wt);
        }

    }

}

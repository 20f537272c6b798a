/*
 * Builds one night-shift scenario for the time-and-attendance calculation and checks the totals it
 * produces. SetupEmployee fills the fields with an employee whose calendar holds a single day
 * definition running 22:00 to 07:00 the next morning. It also builds the attendance-type table,
 * five clock events, and empty absence and holiday lists. SetupTest then wraps those fields in a
 * TaWorkPeriod widened by one day on each side. Every test rebuilds this state in that order,
 * passes WorkPeriod to CalculationEngine.CalculateWorkResults, and reads one total back through
 * CalculationEngine.WorkHistory().
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// The fields below are shared by all tests in the fixture, so each test repopulates them
    /// before calculating; no test relies on another having run first.
    /// </summary>
    [TestFixture]
    public class T050_Staly : TestBase
    {
        /// <summary>
        /// Every event built in SetupEmployee sets AnEmployee to this same instance, so the events
        /// and the work period refer to one employee object.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Calendar bounds of the scenario, 16 Jan 2015 00:00 to 17 Jan 2015 00:00; SetupTest
        /// widens both by a day before handing them to the work period.
        /// </summary>
        DateTime _fromDateTime;
        DateTime _toDateTime;
        List<TaHoliday> _holidays;
        List<TaEvent> _events;
        List<TaAbsence> _absences;
        /// <summary>
        /// Filled by setupAttendanceTypes and passed to the work period as AttendanceTypes.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Replaced with a new object on every SetupTest call rather than modified in place.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T050_Staly()
        {
        }

        /// <summary>
        /// Reads all six fields, so SetupEmployee must run first. Without it, _fromDateTime is
        /// still DateTime.MinValue, and AddDays(-1) on that value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The period runs from 15 Jan 00:00 to 18 Jan 00:00. That range keeps both the
            // 06:04:40 exit on 16 Jan and the 07:33 exit on 17 Jan inside it.
            WorkPeriod = new TaWorkPeriod { Employee = _employee, FromDateTime = _fromDateTime.AddDays(-1), ToDateTime = _toDateTime.AddDays(1), Holidays = _holidays, 
                EventsList = _events, Absences = _absences, AttendanceTypes = _attendancetypes };
        }

        /// <summary>
        /// Same two steps, in the same required order, as the arrange part of each test:
        /// SetupEmployee fills the fields that SetupTest reads.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds 33 attendance types in insertion order, which is not AttendanceTypeId order
        /// (1–13, then 31, 32, then 26–30, 14–25, 33). Work types carry a
        /// BeginEventId/BeginEventCode pair, while absence types use -1 for both.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A fresh list on each call, so calling SetupEmployee repeatedly does not pile up
            // duplicate types.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR's pair, BeginEventId 1 and BeginEventCode 0, equals the EventTypeId and EventCode
            // of the entry events built in SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, 
                PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // PP's pair (2, 16) equals that of the exit events. PP is also one of five types with
            // ToWorkTime false, together with PO, ZP, NN and UB.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, 
                PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, 
                PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // SN is the type attached to the 22:00–22:15 calendar break; it has both IsBreak and
            // ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, 
                PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Presence });
            // PO is the type attached to the 02:00–03:00 calendar break; unlike SN it has
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, 
                PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, 
                PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, 
                PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, 
                PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, 
                PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // US2 is the third and last entry with IsBreak true, after SN and PO; US5 below keeps
            // IsBreak false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, 
                PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, 
                PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, 
                PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, 
                PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // IDs 31 and 32 sit ahead of 26–30 in the list, because the list keeps insertion
            // order.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, 
                PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, 
                PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // N1 to N5 are the only entries with AttendanceType OverTime. The tests below expect
            // 0:28 on N1 and zero on N2 to N5.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, 
                PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, 
                PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, 
                PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, 
                PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, 
                PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime });
            // Every entry from here on is an Absence type with BeginEventId and BeginEventCode -1.
            // No event in the scenario carries -1.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // ONC is the first type with Holiday true; UW, UWZ, UM, UT, UWY, UB and UO also set
            // it, CH does not.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // NN and UB are the only absence types with ToWorkTime false, and of those two only UB
            // sets Holiday.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // _absences stays empty, so no absence record in this scenario points at any of these
            // absence types.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
      }

        /// <summary>
        /// Creates new objects for every field SetupTest reads: the date bounds, the employee with
        /// a one-day calendar, the attendance types, five events and empty absence and holiday
        /// lists. Repeated calls therefore start from the same state.
        /// </summary>
        private void SetupEmployee()
        {
            _fromDateTime = new DateTime(2015, 1, 16, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 17, 0, 0, 0);
            // CalendarDays starts empty; the single day definition d11 is added only after its
            // breaks and overtime are attached.
            _employee = new TaEmployee()
            {
                EmployeeId = 5, EmployeeTaid = "006", LastName = "Kowalski", FirstName = "Jan", Calendar = new TaCalendar { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() }, Groupid = 4, EmploymentDate = DateTime.MinValue, DismissDate = DateTime.MinValue
            };
            // Day definition for 16 Jan. Its window (DayDefBegin 19:00 to DayDefEnd 10:00 next
            // day) encloses the StartWork/EndWork span of 22:00 to 07:00, and WorkHoursNorm of 9 h
            // equals that span. Pure time-of-day settings such as LaterExitTime,
            // NightTimeBegin/End, BegEndWorkHour and DelayAfterTime use a 2000-01-01 date, while
            // the dated settings use 2015. NightTimeEnd 06:00 is earlier in the day than
            // NightTimeBegin 22:00, so the night range crosses midnight.
            TaCalendarWorkDayDef d11 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 16, 0, 0, 0), DayDefinitionId = 1630, Code = "Z3", Name = "Zmiana 22:00 - 06:30", ColorCode = -2448096, WorkDayType = TaWorkDayType.Work, WorkingTimeType = TaWorkingTimeType.Flexible, DayDefBegin = new DateTime(2015, 1, 16, 19, 0, 0), DayDefEnd = new DateTime(2015, 1, 17, 10, 0, 0), StartWork = new DateTime(2015, 1, 16, 22, 0, 0), EndWork = new DateTime(2015, 1, 17, 7, 0, 0), TimeForExit = 0, LaterExitTime = new DateTime(2000, 1, 1, 10, 0, 0), EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 1, WorkHoursNorm = new TimeSpan(9, 0, 0), NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0), NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2015, 1, 16, 0, 0, 0), BegEndWorkHour = new DateTime(2000, 1, 1, 19, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 15, BeginWorkMargin = 5, EndWorkMargin = 3, DelayAfterTime = new DateTime(2000, 1, 1, 22, 1, 0), EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayStartTime = new TimeSpan(5, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // Begin and end are both 08:00 on 16 Jan, so this overtime interval spans zero
            // minutes. Its N1 type is a new instance rather than the one in _attendancetypes, and
            // it leaves IsBreak, BeginEventCode and AttendanceType unset.
            d11.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.OVERTIME, BeginInterval = new DateTime(2015, 1, 16, 8, 0, 0), EndInterval = new DateTime(2015, 1, 16, 8, 0, 0), AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, Holiday = false, PredefinedCode = "N1", ToWorkTime = true, ToLeaveAllowance = false, BeginEventId = 6, PeriodType = TaAttendancePeriodType.Work
                }
                , Trim = false
            });

            // SN break at the very start of the shift, 22:00–22:15 on 16 Jan; the live 22:05 entry
            // falls inside it.
            d11.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.BREAK, BeginInterval = new DateTime(2015, 1, 16, 22, 0, 0), EndInterval = new DateTime(2015, 1, 16, 22, 15, 0), AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, Holiday = false, PredefinedCode = "SN", ToWorkTime = true, ToLeaveAllowance = false, BeginEventId = 4, PeriodType = TaAttendancePeriodType.Work
                }
                , Trim = false
            });

            // One-hour PO break dated 16 Jan 02:00–03:00. That is before the 19:00 DayDefBegin of
            // the same date, not inside the shift's own dates.
            d11.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.BREAK, BeginInterval = new DateTime(2015, 1, 16, 2, 0, 0), EndInterval = new DateTime(2015, 1, 16, 3, 0, 0), AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, Holiday = false, PredefinedCode = "PO", ToWorkTime = false, ToLeaveAllowance = false, BeginEventId = 5, PeriodType = TaAttendancePeriodType.Work
                }
                , Trim = false
            });

            // d11 is the only calendar day; no day definition is dated 17 Jan.
            _employee.Calendar.CalendarDays.Add(d11);

            // Called here so that each SetupEmployee call also rebuilds the attendance-type table.
            setupAttendanceTypes();

            // Five events, not in chronological order: event 695 at 22:05 on 16 Jan is added last.
            // Entry events use type 1 with code 0, and exit events use type 2 with code 16.
            _events = new List<TaEvent>();

            // Live exit at 06:04:40 on 16 Jan. It is before the day definition's 19:00 start but
            // inside the widened work period.
            _events.Add(new TaEvent()
            {
                EventID = 299, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId=0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 16, 6, 4, 40), IsDeleted = false, TaType = new TaEventType {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}}
                );
            // Marked IsDeleted. The asserted 9:28 total matches the span from the live 22:05 entry
            // to the live 07:33 exit, not a span starting from this 21:50:30 entry.
            _events.Add(new TaEvent()
            {
                EventID = 320, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId=0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 16, 21, 50, 30), IsDeleted = true, TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"} }
                );
            // Exit at 06:00 on 17 Jan, also marked IsDeleted; the live exit for the shift is the
            // 07:33 one.
            _events.Add(new TaEvent()
            {
                EventID = 322, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId=0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 17, 6, 0, 0), IsDeleted = true, TaType = new TaEventType {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"} }
                );
            // Live exit at 07:33 on 17 Jan: 33 minutes after EndWork 07:00 and well before
            // LaterExitTime 10:00.
            _events.Add(new TaEvent()
            {
                EventID = 694, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId=0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 17, 7, 33, 0), IsDeleted = false, TaType = new TaEventType {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"} }
                );
            // Live entry at 22:05, five minutes after StartWork 22:00 and four after
            // DelayAfterTime 22:01.
            _events.Add(new TaEvent()
            {
                EventID = 695, AnEmployee = _employee, EventController = new TaControlPoint{ControlPointId=0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 16, 22, 5, 0), IsDeleted = false, TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"} }
                );

            // Both lists are empty, so the period carries no absence records and no holiday dates.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects 8:28 of calculated work time, one hour less than the 9:28 total checked by the
        /// next test.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsWorkTimeOK()
        {
            // Rebuilds the fields and the work period first, so the result does not depend on
            // state left by another test.
            SetupEmployee();
            SetupTest();
            // CalculateWorkResults must run before WorkHistory() is queried; every test in the
            // fixture calls them in this order.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 28, 0), wt);
        }

        /// <summary>
        /// Expects 9:28, exactly the span from the 22:05 entry to the 07:33 exit.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 28, 0), wt);
        }        
    
        /// <summary>
        /// Expects 7:50 booked to PR, the type whose event pair matches the entry events.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 50, 0), wt);
        }
    
        /// <summary>
        /// Expects 6:55 of night time. The span from the 22:05 entry to 06:00 on 17 Jan (the
        /// NightTimeEnd) is 7:55, one hour more than asserted.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(6, 55, 0), wt);
        }    
    
        /// <summary>
        /// Expects 0:28 of overtime in total, which is the 9:28 total minus the 9 h WorkHoursNorm.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 28, 0), wt);
        }

        /// <summary>
        /// The 0:28 expected on N1 equals the whole overtime total above, leaving nothing for the
        /// other overtime types.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 28, 0), wt);
        }

        /// <summary>
        /// N2 to N5 each expect zero; together with the N1 test, these cover all five OverTime
        /// types in the table.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), wt);
        }

        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), wt);
        }

        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), wt);
        }

        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), wt);
        }

        /// <summary>
        /// Expects zero Sunday and holiday time: _holidays is empty, and neither 16 nor 17 Jan 2015
        /// falls on a Sunday.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), wt);
        }

        /// <summary>
        /// Expects a 0:04 delay. The 22:05 entry is four minutes after DelayAfterTime 22:01, though
        /// five after StartWork 22:00.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 4, 0), wt);
        }

        /// <summary>
        /// Expects no earlier exit, since the live exit at 07:33 comes after EndWork 07:00.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), wt);
        }
        
    }

}

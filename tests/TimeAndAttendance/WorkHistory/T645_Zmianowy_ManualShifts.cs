/*
 * Builds the complete input for the work-time calculation of one employee and checks the totals
 * the engine produces for a single overnight stay under manually defined shifts. SetupEmployee
 * fills the shared fields: nine consecutive calendar day definitions of several kinds, the
 * attendance-type catalogue through setupAttendanceTypes, an entry event at 22:05 on the
 * manual-shift day and an exit event at 07:02 the next morning, two holidays and empty absence
 * lists. SetupTest then wraps those fields into a TaWorkPeriod, so it has to run second. Each test
 * repeats both calls, runs CalculationEngine.CalculateWorkResults on the new period and compares
 * one total from CalculationEngine.WorkHistory() against a fixed TimeSpan.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;


namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// No [SetUp] method is used. Every test method calls SetupEmployee and SetupTest itself, so
    /// the fields below get new objects at the start of each test and the inputs of one test never
    /// carry over into another. All expectations derive from the same two event times and the same
    /// shift table, so moving an event or editing a shift changes several assertions at once.
    /// </summary>
    [TestFixture]
    public class T645_Zmianowy_ManualShifts : TestBase
    {
        /// <summary>
        /// Owner of the calendar; Calendar.CalendarDays holds every day definition. Both events
        /// point back to this same instance through AnEmployee, so it must exist before _events is
        /// built, and assigning a new employee afterwards would leave the events referring to the
        /// earlier object.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the requested range, set to midnight at the start of the manual-shift day;
        /// SetupTest moves it one day earlier before putting it into the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the requested range, set to the same midnight as _fromDateTime; SetupTest moves
        /// it one day later, giving the period a 48-hour window from the previous midnight to the
        /// following midnight.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Public holidays for the period; each HolidayDate equals the WorkDayDate of one of the
        /// two SW day definitions.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the period: exactly one entry and one exit, whose times determine every
        /// expected value in the tests.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Day-long absences; set to an empty list rather than left null, so the period receives an
        /// empty collection.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences; also an empty list rather than null.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours ;
        /// <summary>
        /// Attendance-type catalogue. It stays null until SetupEmployee has called
        /// setupAttendanceTypes, and SetupTest puts whatever the field holds at that moment into
        /// the period.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes ;

        /// <summary>
        /// Input handed to CalculationEngine.CalculateWorkResults. SetupTest replaces it with a new
        /// instance each time, so it reflects the fields as they were at the most recent SetupTest
        /// call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the two setup steps in the only order that works: SetupEmployee fills the fields,
        /// then SetupTest reads them into WorkPeriod. Calling SetupTest first would find
        /// _fromDateTime at its default, DateTime.MinValue, and AddDays(-1) on that value throws
        /// ArgumentOutOfRangeException before any period is built.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Wraps the prepared fields into a new TaWorkPeriod without checking them; a null field
        /// passes straight into the period.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The requested range is widened by one day at each end. With both fields at midnight
            // of the manual-shift day, FromDateTime becomes midnight of the previous day and
            // ToDateTime midnight of the following day. AddDays returns a new DateTime, so the
            // fields themselves keep their values and repeated SetupTest calls do not widen the
            // range further.
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes,
            };
        }
        
        
        /// <summary>
        /// Builds the attendance-type catalogue: 41 TaAttendancePeriod entries in three groups.
        /// Entries with PeriodType Attendance and AttendanceType InAttendanceDef come first, then
        /// the OvertimesDef group, then the entries with PeriodType Absence and OffAttendanceDefNP.
        /// Within a group the entries differ mainly in ToWorkTime, Holiday and IsBreak;
        /// ToLeaveAllowance is false for every entry.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on each call, so calling the method twice replaces the
            // catalogue instead of appending a second set of 41 entries.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR and PP pair with the two events in SetupEmployee: PR has BeginEventId 1 and
            // BeginEventCode 0, the same values as the entry event's EventTypeId and EventCode,
            // and PP has BeginEventId 2 and BeginEventCode 16, the values of the exit event. When
            // editing either side, keep the other in step, since the PR total of 08:57 is asserted
            // for these events.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -1052689, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InAttendanceDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InAttendanceDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InAttendanceDef });
            // Six entries carry IsBreak true: SN, PO, US1, US2, US3 and PNP. Their ToWorkTime
            // differs, true for SN, US2, US3 and PNP and false for PO and US1, so the break flag
            // alone does not tell whether the time counts toward work.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.InAttendanceDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.InAttendanceDef });
            // From ZP onward AttendanceTypeId and BeginEventId no longer coincide: ZP is type 6
            // but begin event 11, DYZ type 7 but begin event 12, whereas PR to PO use the same
            // number, 1 to 5, for both. A lookup must use the intended one of the two fields.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InAttendanceDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InAttendanceDef });
            // Within the InAttendanceDef group every BeginEventCode is distinct (0, 16 to 19, 25,
            // 26, 30, 101 to 105, 150 and 151), and so is every BeginEventId, so a begin event
            // code picks at most one entry of this group.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InAttendanceDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Szatnia", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.InAttendanceDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.InAttendanceDef });
            // US3 has the same field values as the MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod objects built on every day definition; those are separate
            // instances with identical values, not references to this entry.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.InAttendanceDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InAttendanceDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InAttendanceDef });
            // PNP (type 31) and WES (type 36) sit between the user types and the overtime group,
            // so the list is ordered by group and not by AttendanceTypeId, and nothing here sorts
            // it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 19, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.InAttendanceDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 21, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InAttendanceDef });
            // Overtime group: every entry has AttendanceType OvertimesDef and ToWorkTime true. N1
            // to N5 take BeginEventId 6 to 10 and BeginEventCode 20 to 24 in step, filling the gap
            // between PO (5 and 19) and ZP (11 and 25) in both numberings.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimesDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimesDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimesDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimesDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimesDef });
            // N6 has -1 in both BeginEventId and BeginEventCode, the same pair that every absence
            // entry uses, unlike N1 to N5, which each name a begin event.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 39, Code = "N6", Name = "Nadgodziny w godzinach nocnych", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "N6", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimesDef });
            // Type 41 repeats N1 and type 42 repeats N6 with every other field identical, so Code
            // and PredefinedCode are not unique in this catalogue: a lookup by code N1 or N6 can
            // match two entries. AttendanceTypeId stays unique across all 41 entries.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 41, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimesDef });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 42, Code = "N6", Name = "Nadgodziny w godzinach nocnych", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "N6", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimesDef });
            // Absence group: every entry has PeriodType Absence, AttendanceType OffAttendanceDefNP
            // and -1 in both begin-event fields. NN is one of three absences with ToWorkTime
            // false, together with UB and NUN; the other absences count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            // Holiday is true for ONC, UW, UWZ, UM, UT, UWY, UB, UO and OND, all in the absence
            // group; no Attendance entry sets it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -2804988, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16744193, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            // UB is the only entry that has Holiday true together with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            // ZLA is type 40 yet precedes L4 (32) and NUN (33), and OND (38) precedes SZ (34) and
            // PZ (35); position in the list does not follow the id.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 40, Code = "ZLA", Name = "Zwolnienie lekarskie", ShortName = "", Color = -16256, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ZLA", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 38, Code = "OND", Name = "Opieka nad dzieckiem", ShortName = "", Color = -11814089, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "OND", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 34, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 35, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OffAttendanceDefNP });
        }


        /// <summary>
        ///T645- ZMIANOWY 1- ETAP 1_ POPRAWNY
        /// </summary>
        private void SetupEmployee()
        {
            // Both ends of the requested range are the same midnight, at the start of the
            // manual-shift day; the one-day widening in SetupTest turns this single day into the
            // period range.
            _fromDateTime = DateTime.Parse("2021-05-04 00:00:00");
            _toDateTime = DateTime.Parse("2021-05-04 00:00:00");
            // The employee starts with an empty calendar; CalendarDays is a new empty list and
            // receives the nine day definitions below, in ascending date order. The calendar's
            // CalendarId is -1, and EmploymentDate and DismissDate are DateTime.MinValue.
            _employee = new TaEmployee()
            {
            EmployeeId = 9,
            EmployeeTaid = "002",
            LastName = "Kowalczyk",
            FirstName = "Adam",
            Calendar = new TaCalendar
            {
            CalendarId = -1,
            CalendarName = "Ostatni kalendarz używany przez użytkownika",
            CalendarYear = 2021,
            CalendarDays = new List<TaCalendarWorkDayDef>()
            },
            Groupid = 2,
            EmploymentDate = DateTime.MinValue,
            DismissDate = DateTime.MinValue
            };
        
            // First day, code D10: a worked fixed-time day with StartWork 07:00 and EndWork 15:00,
            // whose eight hours equal WorkHoursNorm 08:00, inside a frame from DayDefBegin 05:00
            // to DayDefEnd 19:00. DelayAfterTime and EarlierExitBeforeTime equal StartWork and
            // EndWork here; only the D10 days set them, every other day leaves both at
            // DateTime.MinValue. The variable calendarDef is reused for each day.
            TaCalendarWorkDayDef calendarDef = new TaCalendarWorkDayDef      //30-04-2021
            {
            WorkDayDate = DateTime.Parse("2021-04-30 00:00:00"),
            DayDefinitionId = 77919,
            Code = "D10",
            Name = "Dzień stały 07:00-15:00",
            ColorCode = -4731619,
            WorkDayType = TaWorkDayType.Worked,
            WorkingTimeType = TaWorkingTimeType.FixedTime,
            DayDefBegin = DateTime.Parse("2021-04-30 05:00:00"),
            DayDefEnd = DateTime.Parse("2021-04-30 19:00:00"),
            StartWork = DateTime.Parse("2021-04-30 07:00:00"),
            EndWork = DateTime.Parse("2021-04-30 15:00:00"),
            TimeForExit = 10,
            LaterExitTime = DateTime.MinValue,
            EarlierEntryTime = DateTime.MinValue,
            OvertimeCalcType = 0,
            WorkHoursNorm = TimeSpan.Parse("08:00:00"),
            NightTimeAlwaysZero = false,
            NightTimeBegin = DateTime.Parse("2021-04-30 22:00:00"),
            NightTimeEnd = DateTime.Parse("2021-04-30 06:00:00"),
            NightTimeOvertime = null,
            NumberOfShifts = 0,
            ManualShiftsEnabled = false,
            BegFirstShiftDate = DateTime.Parse("2021-04-30 00:00:00"),
            BegEndWorkHour = DateTime.Parse("2021-04-30 05:00:00"),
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
            MoveEntryTime = TimeSpan.Parse("00:10:00"),
            MoveEntryAttendancePeriod = new TaAttendancePeriod
            {
            AttendanceTypeId = 11,
            Code = "US3",
            Name = "Czas na karmienie",
            ShortName = "",
            Color = -7722014,
            PeriodType = TaAttendancePeriodType.Attendance,
            BeginEventId = 15,
            BeginEventCode = 103,
            PredefinedCode = "US3",
            ToWorkTime = true,
            Holiday = false,
            ToLeaveAllowance = false,
            IsBreak = true,
            AttendanceType = AdditionalsType.InAttendanceDef
            },
            MoveExit = false,
            MoveExitTime = TimeSpan.Parse("-00:10:00"),
            MoveExitAttendancePeriod = new TaAttendancePeriod
            {
            AttendanceTypeId = 11,
            Code = "US3",
            Name = "Czas na karmienie",
            ShortName = "",
            Color = -7722014,
            PeriodType = TaAttendancePeriodType.Attendance,
            BeginEventId = 15,
            BeginEventCode = 103,
            PredefinedCode = "US3",
            ToWorkTime = true,
            Holiday = false,
            ToLeaveAllowance = false,
            IsBreak = true,
            AttendanceType = AdditionalsType.InAttendanceDef
            },
            DelayAfterTime = DateTime.Parse("2021-04-30 07:00:00"),
            EarlierExitBeforeTime = DateTime.Parse("2021-04-30 15:00:00"),
            SundayAndHolidayEnabled = true,
            SundayAndHolidayStartTime = TimeSpan.Parse("06:00:00"),
            SundayAndHolidayEndTime = TimeSpan.Parse("06:00:00"),
            Breaks = new List<TaAttendanceInterval>(),
            Overtimes = new List<TaAttendanceInterval>(),
            Shifts = new List<TaManualShift>(),
            ListNormativeMinConstraints = new List<TaConstraint>(),
            ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Each day must be added before calendarDef is reassigned; a day that is built but
            // never added drops out of the calendar without any error.
            _employee.Calendar.CalendarDays.Add(calendarDef);

            //01-05-2021
            calendarDef = new TaCalendarWorkDayDef
            {
            WorkDayDate = DateTime.Parse("2021-05-01 00:00:00"),
            DayDefinitionId = 78044,
            Code = "SW",
            Name = "Święto",
            ColorCode = -65536,
            WorkDayType = TaWorkDayType.Holiday,
            WorkingTimeType = TaWorkingTimeType.FixedTime,
            DayDefBegin = DateTime.Parse("2021-05-01 00:00:00"),
            DayDefEnd = DateTime.Parse("2021-05-01 00:00:00"),
            StartWork = DateTime.Parse("2021-05-01 00:00:00"),
            EndWork = DateTime.Parse("2021-05-01 00:00:00"),
            TimeForExit = 10,
            LaterExitTime = DateTime.MinValue,
            EarlierEntryTime = DateTime.MinValue,
            OvertimeCalcType = 0,
            WorkHoursNorm = TimeSpan.Parse("00:00:00"),
            NightTimeAlwaysZero = false,
            NightTimeBegin = DateTime.Parse("2021-05-01 00:00:00"),
            NightTimeEnd = DateTime.Parse("2021-05-01 00:00:00"),
            NightTimeOvertime = null,
            NumberOfShifts = 0,
            ManualShiftsEnabled = false,
            BegFirstShiftDate = DateTime.Parse("2021-05-01 00:00:00"),
            BegEndWorkHour = DateTime.Parse("2021-05-01 00:00:00"),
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
            MoveEntryTime = TimeSpan.Parse("00:10:00"),
            MoveEntryAttendancePeriod = new TaAttendancePeriod
            {
            AttendanceTypeId = 11,
            Code = "US3",
            Name = "Czas na karmienie",
            ShortName = "",
            Color = -7722014,
            PeriodType = TaAttendancePeriodType.Attendance,
            BeginEventId = 15,
            BeginEventCode = 103,
            PredefinedCode = "US3",
            ToWorkTime = true,
            Holiday = false,
            ToLeaveAllowance = false,
            IsBreak = true,
            AttendanceType = AdditionalsType.InAttendanceDef
            },
            MoveExit = false,
            MoveExitTime = TimeSpan.Parse("-00:10:00"),
            MoveExitAttendancePeriod = new TaAttendancePeriod
            {
            AttendanceTypeId = 11,
            Code = "US3",
            Name = "Czas na karmienie",
            ShortName = "",
            Color = -7722014,
            PeriodType = TaAttendancePeriodType.Attendance,
            BeginEventId = 15,
            BeginEventCode = 103,
            PredefinedCode = "US3",
            ToWorkTime = true,
            Holiday = false,
            ToLeaveAllowance = false,
            IsBreak = true,
            AttendanceType = AdditionalsType.InAttendanceDef
            },
            DelayAfterTime = DateTime.MinValue,
            EarlierExitBeforeTime = DateTime.MinValue,
            SundayAndHolidayEnabled = false,
            SundayAndHolidayStartTime = TimeSpan.Parse("00:00:00"),
            SundayAndHolidayEndTime = TimeSpan.Parse("00:00:00"),
            Breaks = new List<TaAttendanceInterval>(),
            Overtimes = new List<TaAttendanceInterval>(),
            Shifts = new List<TaManualShift>(),
            ListNormativeMinConstraints = new List<TaConstraint>(),
            ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The day built above, code SW, is a Holiday day with WorkHoursNorm zero and every
            // clock field at midnight. It gets a maximum of 05:00 on PR; the constraint's
            // attendance period is a separate object whose BeginEventCode is -1, not the 0 of the
            // catalogue's PR entry.
            calendarDef.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 1,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -1052689,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 1,
                    BeginEventCode = -1,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                TimeValue = TimeSpan.Parse("05:00:00"),
                ActualValue = null,
                Trim = false
            });

            // Minimum of 04:00 on PR for the same SW day, against the 05:00 maximum above;
            // ActualValue is null and Trim is false in both constraints.
            calendarDef.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 1,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -1052689,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 1,
                    BeginEventCode = -1,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                TimeValue = TimeSpan.Parse("04:00:00"),
                ActualValue = null,
                Trim = false
            });
            // Adds the first SW day. The second SW day further down gets the same pair of PR
            // constraints, and each SW day matches one entry of _holidays.
            _employee.Calendar.CalendarDays.Add(calendarDef);

            //02-05-2021
            calendarDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = DateTime.Parse("2021-05-02 00:00:00"),
                DayDefinitionId = 80041,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.Free,
                WorkingTimeType = TaWorkingTimeType.FixedTime,
                DayDefBegin = DateTime.Parse("2021-05-02 05:00:00"),
                DayDefEnd = DateTime.Parse("2021-05-02 19:00:00"),
                StartWork = DateTime.Parse("2021-05-02 07:00:00"),
                EndWork = DateTime.Parse("2021-05-02 15:00:00"),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = TimeSpan.Parse("08:00:00"),
                NightTimeAlwaysZero = false,
                NightTimeBegin = DateTime.Parse("2021-05-02 22:00:00"),
                NightTimeEnd = DateTime.Parse("2021-05-02 06:00:00"),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = DateTime.Parse("2021-05-02 00:00:00"),
                BegEndWorkHour = DateTime.Parse("2021-05-02 00:00:00"),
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
                MoveEntryTime = TimeSpan.Parse("00:10:00"),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                MoveExit = false,
                MoveExitTime = TimeSpan.Parse("-00:10:00"),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = TimeSpan.Parse("06:00:00"),
                SundayAndHolidayEndTime = TimeSpan.Parse("06:00:00"),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Adds the D11 day built above: a fixed-time 07:00 to 15:00 day with norm 08:00 but
            // WorkDayType Free. It differs from D10 in that type, in begin and end precision of 30
            // instead of 15, in BegEndWorkHour at midnight instead of 05:00, and in leaving the
            // delay and early-exit thresholds at DateTime.MinValue.
            _employee.Calendar.CalendarDays.Add(calendarDef);

            //03-05-2021
            calendarDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = DateTime.Parse("2021-05-03 00:00:00"),
                DayDefinitionId = 78045,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.FixedTime,
                DayDefBegin = DateTime.Parse("2021-05-03 00:00:00"),
                DayDefEnd = DateTime.Parse("2021-05-03 00:00:00"),
                StartWork = DateTime.Parse("2021-05-03 00:00:00"),
                EndWork = DateTime.Parse("2021-05-03 00:00:00"),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = TimeSpan.Parse("00:00:00"),
                NightTimeAlwaysZero = false,
                NightTimeBegin = DateTime.Parse("2021-05-03 00:00:00"),
                NightTimeEnd = DateTime.Parse("2021-05-03 00:00:00"),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = DateTime.Parse("2021-05-03 00:00:00"),
                BegEndWorkHour = DateTime.Parse("2021-05-03 00:00:00"),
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
                MoveEntryTime = TimeSpan.Parse("00:10:00"),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                MoveExit = false,
                MoveExitTime = TimeSpan.Parse("-00:10:00"),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = TimeSpan.Parse("00:00:00"),
                SundayAndHolidayEndTime = TimeSpan.Parse("00:00:00"),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The day above is the second SW day, again a Holiday day with zero norm; it receives
            // the same 05:00 PR maximum as the first one.
            calendarDef.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 1,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -1052689,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 1,
                    BeginEventCode = -1,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                TimeValue = TimeSpan.Parse("05:00:00"),
                ActualValue = null,
                Trim = false
            });

            // Matching 04:00 PR minimum for the second SW day.
            calendarDef.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 1,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -1052689,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 1,
                    BeginEventCode = -1,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                TimeValue = TimeSpan.Parse("04:00:00"),
                ActualValue = null,
                Trim = false
            });
            // Adds the second SW day; it is followed directly by the manual-shift day on which the
            // entry event falls.
            _employee.Calendar.CalendarDays.Add(calendarDef);


            //04-05-2021 
            calendarDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = DateTime.Parse("2021-05-04 00:00:00"),
                DayDefinitionId = 2511,
                Code = "az1",
                Name = "3 Zmiany ręczne",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.Worked,
                WorkingTimeType = TaWorkingTimeType.Shifts,
                DayDefBegin = DateTime.Parse("2021-05-04 05:00:00"),
                DayDefEnd = DateTime.Parse("2021-05-04 19:00:00"),
                StartWork = DateTime.Parse("2021-05-04 00:00:00"),
                EndWork = DateTime.Parse("2021-05-04 00:00:00"),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm =TimeSpan.Parse("08:00:00"),
                NightTimeAlwaysZero = false,
                NightTimeBegin = DateTime.Parse("2021-05-04 22:00:00"),
                NightTimeEnd = DateTime.Parse("2021-05-04 06:00:00"),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                ManualShiftsEnabled = true,
                BegFirstShiftDate = DateTime.Parse("2021-05-04 06:00:00"),
                BegEndWorkHour = DateTime.Parse("2021-05-04 05:00:00"),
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
                MoveEntryTime = TimeSpan.Parse("00:10:00"),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                MoveExit = false,
                MoveExitTime = TimeSpan.Parse("-00:10:00"),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                 SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = TimeSpan.Parse("06:00:00"),
                SundayAndHolidayEndTime = TimeSpan.Parse("06:00:00"),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The day above, code az1, is the day of the entry event: WorkingTimeType Shifts,
            // ManualShiftsEnabled true and NumberOfShifts 3, matching the three TaManualShift
            // entries added here. Its day-level StartWork and EndWork stay at midnight; the
            // working hours are given only by these entries. Shift 1 runs 06:00 to 14:00, the same
            // 06:00 as BegFirstShiftDate, and accepts entries from 03:00 to 12:00.
            calendarDef.Shifts.Add(new TaManualShift()
            {
                Number = 1,
                StartWork= DateTime.Parse("2021-05-04 06:00:00"),
                EndWork = DateTime.Parse("2021-05-04 14:00:00"),
                EntryRangeFrom = DateTime.Parse("2021-05-04 03:00:00"),
                EntryRangeTo= DateTime.Parse("2021-05-04 12:00:00"),
            });
            // Shift 2 runs 17:00 to 01:00 the next day and accepts entries from 12:00 to 20:00.
            // The three entry ranges join end to start (03:00 to 12:00, 12:00 to 20:00, 20:00 to
            // 03:00 next day) and cover 24 hours, so an entry time lies in exactly one range apart
            // from the shared boundaries, even though the work windows of shifts 2 and 3 overlap
            // from 22:00 to 01:00.
            calendarDef.Shifts.Add(new TaManualShift()
            {
                Number = 2,
                StartWork = DateTime.Parse("2021-05-04 17:00:00"),
                EndWork = DateTime.Parse("2021-05-05 01:00:00"),
                EntryRangeFrom = DateTime.Parse("2021-05-04 12:00:00"),
                EntryRangeTo = DateTime.Parse("2021-05-04 20:00:00"),
            });
            // Shift 3 runs 22:00 to 06:00 the next day, eight hours like the other two, and
            // accepts entries from 20:00 to 03:00 the next day. The 22:05 entry event lies only in
            // this range, since shift 2's range ends at 20:00; measured against shift 3 the entry
            // is 5 minutes after its start and the 07:02 exit 62 minutes after its end.
            calendarDef.Shifts.Add(new TaManualShift()
            {
                Number = 3,
                StartWork = DateTime.Parse("2021-05-04 22:00:00"),
                EndWork = DateTime.Parse("2021-05-05 06:00:00"),
                EntryRangeFrom = DateTime.Parse("2021-05-04 20:00:00"),
                EntryRangeTo = DateTime.Parse("2021-05-05 03:00:00"),
            });

            // Adds the manual-shift day. Its night window is written as NightTimeBegin 22:00 and
            // NightTimeEnd 06:00 on the same date, so the end precedes the begin; the expected
            // night time of 07:55 equals the stretch from 22:05 to 06:00 the next morning.
            // SundayAndHolidayEnabled is true on this day, with start and end both 06:00.
            _employee.Calendar.CalendarDays.Add(calendarDef);

            //05-05-2021 
            calendarDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = DateTime.Parse("2021-05-05 00:00:00"),
                DayDefinitionId = 2512,
                Code = "D5",
                Name = "Dzień 3-zmianowy 4ZMIANY - TEST",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.Worked,
                WorkingTimeType = TaWorkingTimeType.Shifts,
                DayDefBegin = DateTime.Parse("2021-05-05 00:00:00"),
                DayDefEnd = DateTime.Parse("2021-05-05 00:00:00"),
                StartWork = DateTime.Parse("2021-05-05 00:00:00"),
                EndWork = DateTime.Parse("2021-05-05 00:00:00"),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = TimeSpan.Parse("06:00:00"),
                NightTimeAlwaysZero = false,
                NightTimeBegin = DateTime.Parse("2021-05-05 22:00:00"),
                NightTimeEnd = DateTime.Parse("2021-05-05 06:00:00"),
                NightTimeOvertime = null,
                NumberOfShifts = 4,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = DateTime.Parse("2021-05-05 06:00:00"),
                BegEndWorkHour = DateTime.Parse("2021-05-05 00:00:00"),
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
                MoveEntryTime = TimeSpan.Parse("00:10:00"),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                MoveExit = false,
                MoveExitTime = TimeSpan.Parse("-00:10:00"),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = TimeSpan.Parse("00:00:00"),
                SundayAndHolidayEndTime = TimeSpan.Parse("00:00:00"),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The day above, code D5, is the day of the 07:02 exit: a shift day with
            // NumberOfShifts 4 but ManualShiftsEnabled false and no Shifts entries, WorkHoursNorm
            // 06:00 and OvertimeCalcType 1, the only day not using 0. Its fixed N1 overtime
            // interval covers 08:00 to 08:15, which lies wholly after the exit; the tests expect
            // N1 and the overtime sum to be zero.
            calendarDef.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = DateTime.Parse("2021-05-05 08:00:00"),
                EndInterval = DateTime.Parse("2021-05-05 08:15:00"),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.OvertimesDef
                },
                Trim = false
            });
            // Maximum of 00:15 on the SN break type for D5, with Trim true, unlike the SW
            // constraints, which use Trim false. No event in _events carries SN's begin event id 4
            // or code 18.
            calendarDef.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                TimeValue = TimeSpan.Parse("00:15:00"),
                ActualValue = null,
                Trim = true
            });

            // Minimum of zero on SN for D5; together with the maximum above it gives SN a range
            // from 00:00 to 00:15.
            calendarDef.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                TimeValue = TimeSpan.Parse("00:00:00"),
                ActualValue = null,
                Trim = true
            });
            // Adds D5. Its begin and end precision is 10 minutes with a 3-minute margin instead of
            // 30 and 5, but, as on every day here, BeginWorkPrecisionEnabled,
            // EndWorkPrecisionEnabled and CalcTimePrecisionEnabled are false, and the expected
            // 08:57 is the exact, unrounded span between the two events.
            _employee.Calendar.CalendarDays.Add(calendarDef);

            //06-05-2021 
            calendarDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = DateTime.Parse("2021-05-06 00:00:00"),
                DayDefinitionId = 77922,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Worked,
                WorkingTimeType = TaWorkingTimeType.FixedTime,
                DayDefBegin = DateTime.Parse("2021-05-06 05:00:00"),
                DayDefEnd = DateTime.Parse("2021-05-06 19:00:00"),
                StartWork = DateTime.Parse("2021-05-06 07:00:00"),
                EndWork = DateTime.Parse("2021-05-06 15:00:00"),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = TimeSpan.Parse("08:00:00"),
                NightTimeAlwaysZero = false,
                NightTimeBegin = DateTime.Parse("2021-05-06 22:00:00"),
                NightTimeEnd = DateTime.Parse("2021-05-06 06:00:00"),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = DateTime.Parse("2021-05-06 00:00:00"),
                BegEndWorkHour = DateTime.Parse("2021-05-06 05:00:00"),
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
                MoveEntryTime = TimeSpan.Parse("00:10:00"),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                MoveExit = false,
                MoveExitTime = TimeSpan.Parse("-00:10:00"),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                DelayAfterTime = DateTime.Parse("2021-05-06 07:00:00"),
                EarlierExitBeforeTime = DateTime.Parse("2021-05-06 15:00:00"),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = TimeSpan.Parse("06:00:00"),
                SundayAndHolidayEndTime = TimeSpan.Parse("06:00:00"),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Adds a second D10 day, identical to the first apart from its date and
            // DayDefinitionId; both events fall before this day and no constraint refers to it.
            _employee.Calendar.CalendarDays.Add(calendarDef);

            //07-05-2021 
            calendarDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = DateTime.Parse("2021-05-07 00:00:00"),
                DayDefinitionId = 77923,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Worked,
                WorkingTimeType = TaWorkingTimeType.FixedTime,
                DayDefBegin = DateTime.Parse("2021-05-07 05:00:00"),
                DayDefEnd = DateTime.Parse("2021-05-07 19:00:00"),
                StartWork = DateTime.Parse("2021-05-07 07:00:00"),
                EndWork = DateTime.Parse("2021-05-07 15:00:00"),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = TimeSpan.Parse("08:00:00"),
                NightTimeAlwaysZero = false,
                NightTimeBegin = DateTime.Parse("2021-05-07 22:00:00"),
                NightTimeEnd = DateTime.Parse("2021-05-07 06:00:00"),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = DateTime.Parse("2021-05-07 00:00:00"),
                BegEndWorkHour = DateTime.Parse("2021-05-07 05:00:00"),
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
                MoveEntryTime = TimeSpan.Parse("00:10:00"),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                MoveExit = false,
                MoveExitTime = TimeSpan.Parse("-00:10:00"),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                DelayAfterTime = DateTime.Parse("2021-05-07 07:00:00"),
                EarlierExitBeforeTime = DateTime.Parse("2021-05-07 15:00:00"),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = TimeSpan.Parse("06:00:00"),
                SundayAndHolidayEndTime = TimeSpan.Parse("06:00:00"),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Adds a third D10 day, again differing from the first only in date and
            // DayDefinitionId.
            _employee.Calendar.CalendarDays.Add(calendarDef);

            //08-05-2021 

            calendarDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = DateTime.Parse("2021-05-08 00:00:00"),
                DayDefinitionId = 80042,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.Free,
                WorkingTimeType = TaWorkingTimeType.FixedTime,
                DayDefBegin = DateTime.Parse("2021-05-08 05:00:00"),
                DayDefEnd = DateTime.Parse("2021-05-08 19:00:00"),
                StartWork = DateTime.Parse("2021-05-08 07:00:00"),
                EndWork = DateTime.Parse("2021-05-08 15:00:00"),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = TimeSpan.Parse("08:00:00"),
                NightTimeAlwaysZero = false,
                NightTimeBegin = DateTime.Parse("2021-05-08 22:00:00"),
                NightTimeEnd = DateTime.Parse("2021-05-08 06:00:00"),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = DateTime.Parse("2021-05-08 00:00:00"),
                BegEndWorkHour = DateTime.Parse("2021-05-08 00:00:00"),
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
                MoveEntryTime = TimeSpan.Parse("00:10:00"),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                MoveExit = false,
                MoveExitTime = TimeSpan.Parse("-00:10:00"),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.InAttendanceDef
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = TimeSpan.Parse("06:00:00"),
                SundayAndHolidayEndTime = TimeSpan.Parse("06:00:00"),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Adds the last day, another D11 with WorkDayType Free, which completes the nine
            // consecutive definitions.
            _employee.Calendar.CalendarDays.Add(calendarDef);

            // The catalogue can be built at any point in SetupEmployee, because
            // setupAttendanceTypes writes only _attendancetypes; what matters is that it runs
            // before SetupTest copies the field.
            setupAttendanceTypes();
            // A new event list on each call, so repeated setups never accumulate events.
            _events = new List<TaEvent>();
            // Entry event at 22:05 on the manual-shift day, on control point 1: EventTypeId 1 with
            // EventCode 0, the same values as the catalogue's PR begin fields. It lies in shift
            // 3's entry range, five minutes after shift 3's 22:00 start.
            _events.Add(new TaEvent() { EventID = 6952, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = DateTime.Parse("2021-05-04 22:05:00"), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Exit event at 07:02 the next morning, on control point 2: EventTypeId 2 with
            // EventCode 16, the values of PP's begin fields. From 22:05 the span is 1:55 up to
            // midnight plus 7:02 after it, 8:57 in all, the value three of the tests expect.
            _events.Add(new TaEvent() { EventID = 6953, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = DateTime.Parse("2021-05-05 07:02:00"), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Both absence lists are empty, so every expected figure comes from the two events
            // alone.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();
            // Two holidays, each on the date of one SW day definition; neither the manual-shift
            // day nor D5 is among them.
            _holidays = new List<TaHoliday>();
            _holidays.Add(new TaHoliday() { HolidayName = "", HolidayDate = DateTime.Parse("2021-05-01 00:00:00") });
            _holidays.Add(new TaHoliday() { HolidayName = "", HolidayDate = DateTime.Parse("2021-05-03 00:00:00") });
        }
        /// <summary>
        /// Checks the calculated work time. The expected 08:57 is exactly the span from the 22:05
        /// entry to the 07:02 exit, 1 h 55 min before midnight plus 7 h 02 min after it, with no
        /// rounding to the 30-minute CalcTimePrecision, which is disabled on every day.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // Both setup calls come first and in this order; each test builds its own inputs
            // instead of reusing those of another test.
            SetupEmployee();
            SetupTest();
            // The calculation runs before WorkHistory() is read; every test asserts on the result
            // of this call for the period just built.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wt = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(TimeSpan.Parse("08:57:00"), wt);
        }

        /// <summary>
        /// Expects the same 08:57 for the total span as the calculated-time test, so for this input
        /// the two totals must agree; changing only one of the two expectations makes them
        /// contradict each other.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tt = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(TimeSpan.Parse("08:57:00"), tt);
        }

        /// <summary>
        /// Expects the entire 08:57 span under code PR, the type whose begin fields match the entry
        /// event, so no part of the stay may be assigned to a break, overtime or other attendance
        /// code.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wqt = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(TimeSpan.Parse("08:57:00"), wqt);
        }

        /// <summary>
        /// Expects 07:55 of night time, the part of the stay inside the 22:00 to 06:00 window: from
        /// the 22:05 entry to 06:00 the next morning. The remaining 1 h 02 min, from 06:00 to the
        /// 07:02 exit, lies outside that window.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan nt = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(TimeSpan.Parse("07:55:00"), nt);
        }

        /// <summary>
        /// Expects no overtime at all, although the stay of 8:57 exceeds the 08:00 norm of the
        /// manual-shift day by 57 minutes and the exit is 62 minutes after shift 3's 06:00 end.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ot = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(TimeSpan.Parse("00:00:00"), ot);
        }

        /// <summary>
        /// Expects no N1 time; the fixed N1 interval on D5 runs 08:00 to 08:15, after the 07:02
        /// exit, and N1 is the code that catalogue entries 26 and 41 share.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(TimeSpan.Parse("00:00:00"), o1);
        }

        /// <summary>
        /// Expects no N2 time. This test and those for N3, N4 and N5 differ only in the code
        /// passed; each of those codes occurs once in the catalogue, with begin event ids 7 to 10.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(TimeSpan.Parse("00:00:00"), o1);
        }
        /// <summary>
        /// Expects no N3 time. The blank line between the attribute and the method does not detach
        /// [Test]; NUnit still runs this method.
        /// </summary>
        [Test]

        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(TimeSpan.Parse("00:00:00"), o1);
        }

        /// <summary>
        /// Expects no N4 time for the overnight stay.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(TimeSpan.Parse("00:00:00"), o1);
        }

        /// <summary>
        /// Expects no N5 time for the overnight stay.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(TimeSpan.Parse("00:00:00"), o1);
        }

        /// <summary>
        /// Expects no Sunday and holiday time. SundayAndHolidayEnabled is true on the manual-shift
        /// day with start and end at 06:00 and false on D5, and neither of those days appears in
        /// _holidays.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o1 = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(TimeSpan.Parse("00:00:00"), o1);
        }

        /// <summary>
        /// Expects no delay, although the 22:05 entry is 5 minutes after shift 3's 22:00 start; the
        /// manual-shift day leaves DelayAfterTime at DateTime.MinValue.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o1 = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(TimeSpan.Parse("00:00:00"), o1);
        }

        /// <summary>
        /// Expects no early exit; the 07:02 exit comes after shift 3's 06:00 end, and the
        /// manual-shift day leaves EarlierExitBeforeTime at DateTime.MinValue.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o1 = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(TimeSpan.Parse("00:00:00"), o1);
        }
    }
}

/*
 * Builds one fixed employee scenario and checks the results the calculation engine produces for
 * it. SetupEmployee fills the fixture fields with a calendar of five days, the attendance-type
 * catalogue, two clock events (entry 07:02 and exit 15:02 on the test day), empty absence lists
 * and two holidays. SetupTest then wraps those fields into WorkPeriod, so the two must run in that
 * order. Each test rebuilds the scenario, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults, reads one total from CalculationEngine.WorkHistory() and
 * compares it with an expected TimeSpan. The fields are the only state shared between the setup
 * methods and the tests.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Each test calls SetupEmployee and SetupTest itself instead of using an NUnit setup
    /// attribute. NUnit uses one fixture instance for all of its tests, so this rebuilding is what
    /// gives each test freshly created objects rather than ones left behind by an earlier test.
    /// </summary>
    [TestFixture]
    public class T085_Staly : TestBase
    {
        /// <summary>
        /// The period handed to the engine. It is public, so code outside the class can read or
        /// replace it, and SetupTest overwrites it with a new instance on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// The single employee object. The calendar, the AnEmployee of every event and WorkPeriod
        /// all refer to this same instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Midnight of the day under test. SetupTest subtracts one day from it to get the start of
        /// the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same midnight as _fromDateTime. The one-day padding that SetupTest adds on
        /// each side is therefore what gives the period its length of 48 hours.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holiday dates passed to the engine apart from the calendar. It holds the two days whose
        /// calendar entries are of holiday-work type.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events in time order: one entry and one exit, both on the test day.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty, so the scenario has no full-day absences.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Left empty, so the scenario has no hourly absences.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Attendance-type catalogue built by setupAttendanceTypes. It contains every code the
        /// tests query: PR and N1 to N5.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Performs the same two setup steps, in the same order, that each test performs before it
        /// runs the calculation.
        /// </summary>
        public void InitializaData()
        {
            // Must come first, because it fills every field that SetupTest reads.
            SetupEmployee();
            // Reads the fields just filled. If the fields were still unset, _fromDateTime would be
            // DateTime.MinValue and AddDays(-1) would throw ArgumentOutOfRangeException.
            SetupTest();
        }
        /// <summary>
        /// Wraps the current fixture fields into a new TaWorkPeriod. The lists are assigned by
        /// reference, so the period and the fields point at the same list objects until
        /// SetupEmployee replaces the fields.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // Pads the test day by one day on each side. With both fields at midnight of the test
            // day, the period runs from midnight of the day before to midnight of the day after.
            // The 07:02 entry then lies 31 h 2 m after the start, and the 15:02 exit lies 8 h 58 m
            // before the end.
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
        /// Fills _attendancetypes with the catalogue of attendance types. General entries each
        /// carry their own BeginEventCode, which can be matched against the EventCode of a clock
        /// event type. Absence entries use -1 for both BeginEventId and BeginEventCode. The list is
        /// created anew on each call, so repeated setups never pile up duplicate entries.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // Creates a new list instead of clearing the old one, so a WorkPeriod built by an
            // earlier call keeps its own list untouched.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same code as the entry event's type, and ToWorkTime
            // true. Its sum is what the attendance test expects to be 8 hours.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -1052689, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            // PP has BeginEventCode 16, the code carried by the exit event's type. Its ToWorkTime
            // is false.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            // WS and the general entries after it carry the codes 17, 18, 19, 25, 26, 150 and 101
            // to 105. None of the scenario's events uses any of these codes.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            // SN, PO, US2 and PNP are the entries with IsBreak true. SN, US2 and PNP still count
            // toward work time, while PO has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            // ZP is a general type with ToWorkTime false, as PP is.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            // WSZ and WES, further down, use the event codes 150 and 151. These lie apart from the
            // 16 to 30 and 101 to 105 ranges of the other general types.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika 1", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            // US3, with id 11, is also copied field for field into every calendar day as both
            // MoveEntryAttendancePeriod and MoveExitAttendancePeriod. Those copies are separate
            // objects, not references to this entry.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            // AttendanceTypeId values do not follow list order: 31 and 36 come here, and 26 to 30
            // follow. A type's position in the list therefore does not match its id.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 19, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 21, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeWorkTime});
            // N1 to N5 are the overtime types, marked with AttendanceType TaAtTypeOvertime. N1 and
            // N2 are also the types attached to the overtime intervals of the calendar's work
            // days. The tests expect all five sums to be zero.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeOvertime});
            // N2 is the type of the 22:00 to 23:59 overtime window on each work day.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeOvertime});
            // N3 to N5 are attached to no calendar interval, yet the tests still query each of
            // them.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 28, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeOvertime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeOvertime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeOvertime});
            // From NN on, every entry is an absence type, with PeriodType absence, AttendanceType
            // TaAtTypeAbsenceBase and -1 in both event fields. Both absence lists are empty in
            // this scenario.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            // NN and NU differ only in ToWorkTime, which is false for NN and true for NU, along
            // with their code, name and colour.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            // ONC and the leave types from UW to UO set Holiday to true. Every other absence entry
            // sets it to false.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16776961, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            // UB is one of three absence entries with ToWorkTime false; the other two are NN and
            // NUN.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 32, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 33, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 34, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
            // PZ is the last entry, leaving the catalogue with 36 types.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 35, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TaAtTypeAbsenceBase});
        }

        /// <summary>
        /// Builds the whole scenario into the fixture fields: dates, employee, five calendar days,
        /// attendance types, events, empty absence lists and holidays. Each call replaces every
        /// field with new objects, so state never carries over from one test to the next. Calendar
        /// days are added in ascending date order. The day after the test day has no entry, and
        /// neither has the day after that.
        /// </summary>
        private void SetupEmployee()
        {
            // The day under test. It is set at midnight, and SetupTest adds the margin around it.
            _fromDateTime = new DateTime(2020, 01, 03, 00, 00, 00);
            _toDateTime = new DateTime(2020, 01, 03, 00, 00, 00);
            // Employee created with an empty CalendarDays list, which the following steps fill.
            // CalendarId is -1, and EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 11,
                EmployeeTaid = "003",
                LastName = "Sample",
                FirstName = "Tester",
                Calendar = new TaCalendar { CalendarId = -1, CalendarName = "", CalendarYear = 2020, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // First calendar entry, two days before the test day, so outside WorkPeriod. It is a
            // holiday-work day with every time field at midnight, a WorkHoursNorm of zero and the
            // precision settings off. The same date appears in _holidays.
            TaCalendarWorkDayDef d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 01, 01, 00, 00, 00),
                DayDefinitionId = 2,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.TaWorkDayTypeHolidayWork,
                WorkingTimeType = TaWorkingTimeType.TaWorkingTimeTypeSingle,
                DayDefBegin = new DateTime(2020, 01, 01, 00, 00, 00),
                DayDefEnd = new DateTime(2020, 01, 01, 00, 00, 00),
                StartWork = new DateTime(2020, 01, 01, 00, 00, 00),
                EndWork = new DateTime(2020, 01, 01, 00, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeBegin = new DateTime(2020, 01, 01, 00, 00, 00),
                NightTimeEnd = new DateTime(2020, 01, 01, 00, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 01, 01, 00, 00, 00),
                BegEndWorkHour = new DateTime(2020, 01, 01, 00, 00, 00),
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
                MoveEntryTime = new TimeSpan(00, 10, 0),
                MoveEntryAttendancePeriod =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 11,
                      Code = "US3",
                      Name = "Użytkownika 3",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeWorkTime
                  },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 0),
                MoveExitAttendancePeriod =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 11,
                      Code = "US3",
                      Name = "Użytkownika 3",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeWorkTime
                  },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(00, 00, 0),
                SundayAndHolidayEndTime = new TimeSpan(00, 00, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // Entries go onto the employee's calendar in ascending date order. The variable d is
            // then reused for the next day.
            _employee.Calendar.CalendarDays.Add(d);

            // Work day just before the test day, inside WorkPeriod, with no event on it. It uses
            // the test day's settings: StartWork 07:00, EndWork 15:00, an 8-hour norm, day bounds
            // from 03:00 to 23:59, and begin and end precision of 30 with a margin of 5.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 01, 02, 00, 00, 00),
                DayDefinitionId = 3,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.TaWorkDayTypeWork,
                WorkingTimeType = TaWorkingTimeType.TaWorkingTimeTypeSingle,
                DayDefBegin = new DateTime(2020, 01, 02, 03, 00, 00),
                DayDefEnd = new DateTime(2020, 01, 02, 23, 59, 00),
                StartWork = new DateTime(2020, 01, 02, 07, 00, 00),
                EndWork = new DateTime(2020, 01, 02, 15, 00, 00),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2020, 01, 02, 23, 59, 00),
                EarlierEntryTime = new DateTime(2020, 01, 02, 03, 00, 00),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 00, 0),
                NightTimeBegin = new DateTime(2020, 01, 02, 22, 00, 00),
                NightTimeEnd = new DateTime(2020, 01, 02, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 01, 02, 00, 00, 00),
                BegEndWorkHour = new DateTime(2020, 01, 02, 03, 00, 00),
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
                MoveEntryTime = new TimeSpan(00, 10, 0),
                MoveEntryAttendancePeriod =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 11,
                      Code = "US3",
                      Name = "Użytkownika 3",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeWorkTime
                  },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 0),
                MoveExitAttendancePeriod =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 11,
                      Code = "US3",
                      Name = "Użytkownika 3",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeWorkTime
                  },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 00, 0),
                SundayAndHolidayEndTime = new TimeSpan(06, 00, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The three overtime intervals and the normal hours cover the day definition with no
            // gap. These are 03:00 to 07:00 as N1 (4 h), 07:00 to 15:00 as normal work (8 h),
            // 15:00 to 22:00 as N1 (7 h) and 22:00 to 23:59 as N2 (1 h 59 m). Together they make
            // 20 h 59 m, exactly the span from DayDefBegin to DayDefEnd.
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.TaIntervalTypeOvertime,
                BeginInterval = new DateTime(2020, 01, 02, 03, 00, 00),
                EndInterval = new DateTime(2020, 01, 02, 07, 00, 00),
                AttendanceType =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 26,
                      Code = "N1",
                      Name = "Nadgodziny 50%",
                      ShortName = "",
                      Color = -4144960,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 6,
                      BeginEventCode = -1,
                      PredefinedCode = "N1",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeOvertime
                  },
                Trim = false
            });
            // The second N1 window starts exactly at EndWork, 15:00.
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.TaIntervalTypeOvertime,
                BeginInterval = new DateTime(2020, 01, 02, 15, 00, 00),
                EndInterval = new DateTime(2020, 01, 02, 22, 00, 00),
                AttendanceType =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 26,
                      Code = "N1",
                      Name = "Nadgodziny 50%",
                      ShortName = "",
                      Color = -4144960,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 6,
                      BeginEventCode = -1,
                      PredefinedCode = "N1",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeOvertime
                  },
                Trim = false
            });
            // The N2 window starts at 22:00, the same time as NightTimeBegin.
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.TaIntervalTypeOvertime,
                BeginInterval = new DateTime(2020, 01, 02, 22, 00, 00),
                EndInterval = new DateTime(2020, 01, 02, 23, 59, 00),
                AttendanceType =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 27,
                      Code = "N2",
                      Name = "Nadgodziny 100%",
                      ShortName = "",
                      Color = -8355712,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 7,
                      BeginEventCode = -1,
                      PredefinedCode = "N2",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeOvertime
                  },
                Trim = false
            });
            _employee.Calendar.CalendarDays.Add(d);

            // The test day, with DayDefinitionId 1, holds both events. The entry at 07:02 is 2
            // minutes after StartWork, and the exit at 15:02 is 2 minutes after EndWork. Begin and
            // end precision are enabled with 30 and margin 5, while CalcTimePrecisionEnabled is
            // false. NightTimeEnd at 06:00 is earlier in the day than NightTimeBegin at 22:00.
            // Either way, the stay from 07:02 to 15:02 lies outside both bounds.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 01, 03, 00, 00, 00),
                DayDefinitionId = 1,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.TaWorkDayTypeWork,
                WorkingTimeType = TaWorkingTimeType.TaWorkingTimeTypeSingle,
                DayDefBegin = new DateTime(2020, 01, 03, 03, 00, 00),
                DayDefEnd = new DateTime(2020, 01, 03, 23, 59, 00),
                StartWork = new DateTime(2020, 01, 03, 07, 00, 00),
                EndWork = new DateTime(2020, 01, 03, 15, 00, 00),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2020, 01, 03, 23, 59, 00),
                EarlierEntryTime = new DateTime(2020, 01, 03, 03, 00, 00),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 00, 0),
                NightTimeBegin = new DateTime(2020, 01, 03, 22, 00, 00),
                NightTimeEnd = new DateTime(2020, 01, 03, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 01, 03, 00, 00, 00),
                BegEndWorkHour = new DateTime(2020, 01, 03, 03, 00, 00),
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
                MoveEntryTime = new TimeSpan(00, 10, 0),
                MoveEntryAttendancePeriod =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 11,
                      Code = "US3",
                      Name = "Użytkownika 3",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeWorkTime
                  },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 0),
                MoveExitAttendancePeriod =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 11,
                      Code = "US3",
                      Name = "Użytkownika 3",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeWorkTime
                  },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 00, 0),
                SundayAndHolidayEndTime = new TimeSpan(06, 00, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Early N1 window from 03:00 to 07:00. It ends before the 07:02 entry, so it does not
            // overlap the stay.
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.TaIntervalTypeOvertime,
                BeginInterval = new DateTime(2020, 01, 03, 03, 00, 00),
                EndInterval = new DateTime(2020, 01, 03, 07, 00, 00),
                AttendanceType =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 26,
                      Code = "N1",
                      Name = "Nadgodziny 50%",
                      ShortName = "",
                      Color = -4144960,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 6,
                      BeginEventCode = -1,
                      PredefinedCode = "N1",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeOvertime
                  },
                Trim = false
            });
            // Late N1 window from 15:00 to 22:00. The exit at 15:02 lies 2 minutes inside it, yet
            // the N1 and overtime tests expect zero.
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.TaIntervalTypeOvertime,
                BeginInterval = new DateTime(2020, 01, 03, 15, 00, 00),
                EndInterval = new DateTime(2020, 01, 03, 22, 00, 00),
                AttendanceType =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 26,
                      Code = "N1",
                      Name = "Nadgodziny 50%",
                      ShortName = "",
                      Color = -4144960,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 6,
                      BeginEventCode = -1,
                      PredefinedCode = "N1",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeOvertime
                  },
                Trim = false
            });
            // N2 window from 22:00 to 23:59. It begins after the exit and does not overlap the
            // stay.
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.TaIntervalTypeOvertime,
                BeginInterval = new DateTime(2020, 01, 03, 22, 00, 00),
                EndInterval = new DateTime(2020, 01, 03, 23, 59, 00),
                AttendanceType =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 27,
                      Code = "N2",
                      Name = "Nadgodziny 100%",
                      ShortName = "",
                      Color = -8355712,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 7,
                      BeginEventCode = -1,
                      PredefinedCode = "N2",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeOvertime
                  },
                Trim = false
            });
            // The test day is added to the calendar. The next entry skips ahead by three days.
            _employee.Calendar.CalendarDays.Add(d);

            // Holiday-work entry three days after the test day, outside WorkPeriod. It has the
            // same all-midnight layout as the first holiday entry, and its date matches the second
            // entry in _holidays.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 01, 06, 00, 00, 00),
                DayDefinitionId = 4,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.TaWorkDayTypeHolidayWork,
                WorkingTimeType = TaWorkingTimeType.TaWorkingTimeTypeSingle,
                DayDefBegin = new DateTime(2020, 01, 06, 00, 00, 00),
                DayDefEnd = new DateTime(2020, 01, 06, 00, 00, 00),
                StartWork = new DateTime(2020, 01, 06, 00, 00, 00),
                EndWork = new DateTime(2020, 01, 06, 00, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeBegin = new DateTime(2020, 01, 06, 00, 00, 00),
                NightTimeEnd = new DateTime(2020, 01, 06, 00, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 01, 06, 00, 00, 00),
                BegEndWorkHour = new DateTime(2020, 01, 06, 00, 00, 00),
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
                MoveEntryTime = new TimeSpan(00, 10, 0),
                MoveEntryAttendancePeriod =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 11,
                      Code = "US3",
                      Name = "Użytkownika 3",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeWorkTime
                  },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 0),
                MoveExitAttendancePeriod =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 11,
                      Code = "US3",
                      Name = "Użytkownika 3",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeWorkTime
                  },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(00, 00, 0),
                SundayAndHolidayEndTime = new TimeSpan(00, 00, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            _employee.Calendar.CalendarDays.Add(d);

            // Work day four days after the test day, outside WorkPeriod. It has the same timings
            // and overtime windows as the other two work days.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 01, 07, 00, 00, 00),
                DayDefinitionId = 6,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.TaWorkDayTypeWork,
                WorkingTimeType = TaWorkingTimeType.TaWorkingTimeTypeSingle,
                DayDefBegin = new DateTime(2020, 01, 07, 03, 00, 00),
                DayDefEnd = new DateTime(2020, 01, 07, 23, 59, 00),
                StartWork = new DateTime(2020, 01, 07, 07, 00, 00),
                EndWork = new DateTime(2020, 01, 07, 15, 00, 00),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2020, 01, 07, 23, 59, 00),
                EarlierEntryTime = new DateTime(2020, 01, 07, 03, 00, 00),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 00, 0),
                NightTimeBegin = new DateTime(2020, 01, 07, 22, 00, 00),
                NightTimeEnd = new DateTime(2020, 01, 07, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 01, 07, 00, 00, 00),
                BegEndWorkHour = new DateTime(2020, 01, 07, 03, 00, 00),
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
                MoveEntryTime = new TimeSpan(00, 10, 0),
                MoveEntryAttendancePeriod =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 11,
                      Code = "US3",
                      Name = "Użytkownika 3",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeWorkTime
                  },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 0),
                MoveExitAttendancePeriod =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 11,
                      Code = "US3",
                      Name = "Użytkownika 3",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeWorkTime
                  },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 00, 0),
                SundayAndHolidayEndTime = new TimeSpan(06, 00, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The same split as the other work days: N1 from 03:00 to 07:00, N1 from 15:00 to
            // 22:00 and N2 from 22:00 to 23:59.
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.TaIntervalTypeOvertime,
                BeginInterval = new DateTime(2020, 01, 07, 03, 00, 00),
                EndInterval = new DateTime(2020, 01, 07, 07, 00, 00),
                AttendanceType =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 26,
                      Code = "N1",
                      Name = "Nadgodziny 50%",
                      ShortName = "",
                      Color = -4144960,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 6,
                      BeginEventCode = -1,
                      PredefinedCode = "N1",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeOvertime
                  },
                Trim = false
            });
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.TaIntervalTypeOvertime,
                BeginInterval = new DateTime(2020, 01, 07, 15, 00, 00),
                EndInterval = new DateTime(2020, 01, 07, 22, 00, 00),
                AttendanceType =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 26,
                      Code = "N1",
                      Name = "Nadgodziny 50%",
                      ShortName = "",
                      Color = -4144960,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 6,
                      BeginEventCode = -1,
                      PredefinedCode = "N1",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeOvertime
                  },
                Trim = false
            });
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.TaIntervalTypeOvertime,
                BeginInterval = new DateTime(2020, 01, 07, 22, 00, 00),
                EndInterval = new DateTime(2020, 01, 07, 23, 59, 00),
                AttendanceType =
                  new TaAttendancePeriod()
                  {
                      AttendanceTypeId = 27,
                      Code = "N2",
                      Name = "Nadgodziny 100%",
                      ShortName = "",
                      Color = -8355712,
                      PeriodType = TaAttendancePeriodType.TaAttendancePeriodTypeGeneral,
                      BeginEventId = 7,
                      BeginEventCode = -1,
                      PredefinedCode = "N2",
                      ToWorkTime = true,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.TaAtTypeOvertime
                  },
                Trim = false
            });
            // Last calendar entry, which leaves the calendar with five days.
            _employee.Calendar.CalendarDays.Add(d);

            // Builds the catalogue here, so that one call to SetupEmployee prepares every field
            // SetupTest reads.
            setupAttendanceTypes();

            // A new list on every call. Events are added in time order, entry first.
            _events = new List<TaEvent>();

            // Entry event at 07:02 on the test day, from the control point with address 1. Its
            // type has EventCode 0, which matches PR's BeginEventCode. On the control point,
            // ControlPointId and AttypeId are 0 and IsActive is false.
            _events.Add(new TaEvent()
            {
                EventID = 220,
                AnEmployee = _employee,
                EventController =
                  new TaControlPoint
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
                EventDate = new DateTime(2020, 01, 03, 07, 02, 00),
                IsDeleted = false,
                TaType =
                  new TaEventType()
                  {
                      EventTypeId = 1,
                      EventCode = 0,
                      EventName = "Wejście",
                      Predefined = false,
                      NonStandardInput = false,
                      NonStandardOutput = false
                  }
            });
            // Exit event at 15:02 from the control point with address 2. Its type has EventCode
            // 16, which matches PP's BeginEventCode. The span since the entry is 8 h 2 m.
            _events.Add(new TaEvent()
            {
                EventID = 221,
                AnEmployee = _employee,
                EventController =
                  new TaControlPoint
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
                EventDate = new DateTime(2020, 01, 03, 15, 02, 00),
                IsDeleted = false,
                TaType =
                  new TaEventType()
                  {
                      EventTypeId = 2,
                      EventCode = 16,
                      EventName = "Wyjście",
                      Predefined = false,
                      NonStandardInput = false,
                      NonStandardOutput = false
                  }
            });

            // Empty rather than null, so the period is given a list with no absences.
            _absences = new List<TaAbsence>();

            // Empty rather than null, as with _absences.
            _absenceHours = new List<TaAbsenceHourly>();

            // The two holidays match the two holiday-work calendar entries. Neither holiday is the
            // test day, and neither falls inside WorkPeriod.
            _holidays = new List<TaHoliday>();
            // Same date as the first calendar entry, two days before the test day.
            _holidays.Add(new TaHoliday() { HolidayName = "", HolidayDate = new DateTime(2020, 01, 01, 00, 00, 00) });
            // Same date as the holiday-work entry three days after the test day.
            _holidays.Add(new TaHoliday() { HolidayName = "", HolidayDate = new DateTime(2020, 01, 06, 00, 00, 00) });
        }

        /// <summary>
        /// Checks the calculated work time. GetCalcTimePeriod must return 8 hours, which is 2
        /// minutes less than the raw 8 h 2 m between entry and exit and equal to the test day's
        /// WorkHoursNorm.
        /// </summary>
        [Test]
        public void BrandenMckayIsWorkTimeOK()
        {
            // Builds a fresh scenario, with SetupEmployee first and SetupTest second as required.
            SetupEmployee();
            SetupTest();
            // Runs the calculation. The value read on the next line comes from the engine's work
            // history after this call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Expects exactly 8 h 0 m. A 2-minute difference from the raw stay separates this
            // figure from the one in the total-time test.
            Assert.AreEqual(new TimeSpan(8, 0, 0), o);

        }

        /// <summary>
        /// Checks the raw presence time. 15:02 minus 07:02 gives 8 h 2 m, with no rounding in this
        /// figure.
        /// </summary>
        [Test]
        public void BrandenMckayIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // The same calculation as in the other tests, done on a freshly built period.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetTimePeriod();
            // Expects 8 h 2 m, the exact span between the two events.
            Assert.AreEqual(new TimeSpan(8, 2, 0), o);
        }

        /// <summary>
        /// Checks the per-code sum for PR, the type whose BeginEventCode 0 equals the entry event's
        /// code. The expected value is 8 hours, matching the calculated work time rather than the
        /// raw 8 h 2 m.
        /// </summary>
        [Test]
        public void BrandenMckayIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The query goes by the code string "PR", which must match an entry's Code in the
            // catalogue.
            var o = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), o);
        }

        /// <summary>
        /// Night time must be zero, because the stay from 07:02 to 15:02 lies between 06:00 and
        /// 22:00, the test day's night bounds.
        /// </summary>
        [Test]
        public void BrandenMckayIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), o);
        }

        /// <summary>
        /// The overtime total must be zero, even though the 15:02 exit falls 2 minutes into the N1
        /// window that starts at EndWork.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), o);
        }

        /// <summary>
        /// The N1 sum must be zero. Its only overlap with the stay is the 2 minutes from 15:00 to
        /// 15:02 in the late N1 window.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), o);
        }

        /// <summary>
        /// The N2 sum must be zero, because its window starts at 22:00, well after the 15:02 exit.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), o);
        }

        /// <summary>
        /// N3 is in the catalogue but in no calendar interval, and its sum must be zero.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), o);
        }

        /// <summary>
        /// N4 is likewise attached to no interval, and zero is expected.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), o);
        }

        /// <summary>
        /// N5 is likewise attached to no interval, and zero is expected.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), o);
        }

        /// <summary>
        /// Sunday and holiday time must be zero. The test day is a work-type calendar entry and
        /// does not appear in _holidays.
        /// </summary>
        [Test]
        public void BrandenMckayIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), o);
        }

        /// <summary>
        /// Delays must be zero, even though the 07:02 entry is 2 minutes after StartWork. Those 2
        /// minutes are within the test day's BeginWorkMargin of 5, and DelayAfterTime is
        /// DateTime.MinValue.
        /// </summary>
        [Test]
        public void BrandenMckayIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), o);
        }

        /// <summary>
        /// Earlier exits must be zero, because the exit at 15:02 comes after EndWork at 15:00.
        /// </summary>
        [Test]
        public void BrandenMckayIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var o = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), o);
        }
    }
}

/*
 * Builds a hand-made attendance scenario for one employee and checks which last exit the
 * work-history calculation reports for a single day. SetupEmployee fills the private fields: a
 * calendar of eight day definitions, a catalogue of attendance types, four clock events, one
 * hourly absence, and empty whole-day absence and holiday lists. SetupTest then wraps those fields
 * in the TaWorkPeriod held by WorkPeriod, widening the date range by one day on each side. The
 * test runs the two setup steps in that order and passes the period to
 * CalculationEngine.CalculateWorkResults. It then asserts that WorkHistory().GetLastExit for the
 * target day returns 17:55:00, the time of the only exit-type event in the list.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture deriving from TestBase. Setup is not bound to NUnit setup attributes, so each
    /// test has to call SetupEmployee and then SetupTest itself, as the single test here does. All
    /// scenario state lives in instance fields that SetupEmployee overwrites with newly created
    /// objects. Calling it again therefore rebuilds the whole scenario instead of adding to the
    /// previous one.
    /// </summary>
    [TestFixture]
    public class T638_Zmianowy_LastExit : TestBase
    {
        /// <summary>
        /// Employee shared by the calendar, every event (through AnEmployee) and the work period.
        /// SetupEmployee assigns it before building the events, so all four events refer to this
        /// same instance rather than to separate employee objects.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the requested range. It is set to midnight of the target day, and SetupTest
        /// subtracts one day from it, so the period handed to the engine begins at midnight of
        /// day180801's date.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the requested range. It holds the same midnight as _fromDateTime, so on its own
        /// the range is empty. SetupTest adds one day, which makes the period end at midnight of
        /// day180803's date and span 48 hours in total.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holidays handed to the period. SetupEmployee assigns an empty list, so this list
        /// supplies no holiday dates to the calculation in this scenario.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the employee. They are added out of time order: 06:01:39, then 21:57:04
        /// (deleted), then 13:52:00, then 17:55:00. Keep this in mind before reordering or
        /// inserting events, because the latest timestamp in the list is not the last item.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Whole-day absences. The list is left empty, so the only absence data in the period is
        /// the single hourly absence in _absenceHours.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hour-range absences. The one entry covers 18:00 to 22:00 on the target day. It starts
        /// five minutes after the asserted 17:55 exit, and its range contains the 21:57:04 time of
        /// the deleted entry event.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Catalogue of attendance types built by setupAttendanceTypes. SetupTest passes this field
        /// to WorkPeriod.AttendanceTypes, so it has to be filled before SetupTest runs; otherwise
        /// the period receives null.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Period passed to the calculation. SetupTest assigns a new instance on each call. The
        /// object initializer there hands the fields' current list references to the period's
        /// properties.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the two setup steps in the order they depend on: SetupEmployee fills every field,
        /// then SetupTest builds WorkPeriod from them. Swapped on a fresh instance, SetupTest would
        /// read DateTime.MinValue dates, where AddDays(-1) throws ArgumentOutOfRangeException, and
        /// null lists. The test method makes the same two calls directly.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds WorkPeriod from the fields SetupEmployee set and widens the single-day range by
        /// one day on each side. It only reads the fields and does no checks of its own. The result
        /// therefore depends entirely on SetupEmployee having run first on this instance.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // Window trace: _fromDateTime and _toDateTime are both midnight of the target day.
            // FromDateTime therefore becomes midnight of the day before, and ToDateTime becomes
            // midnight of the day after, 48 hours in all. That covers the day180801 and day180802
            // definitions and ends exactly where day180803 begins. DateTime.AddDays returns a new
            // value, so both fields keep the target-day midnight.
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
        /// Fills _attendancetypes with 31 entries. First come the 19 work-time kinds: ids 1 to 14,
        /// then overtime ids 27 to 31. The 12 absence kinds, ids 15 to 26, come last, so list order
        /// does not follow AttendanceTypeId. Each work-time entry has its own BeginEventId and
        /// BeginEventCode. Two of these pairs match the events built later: type 1 / code 0 matches
        /// PR, and type 2 / code 16 matches PP. Absence entries use -1 for both.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on every call, so rerunning SetupEmployee replaces the
            // catalogue instead of appending a second set of 31 entries to the old one.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventId 1 and BeginEventCode 0. These equal the EventTypeId and
            // EventCode of the three entry-type events built in SetupEmployee, including the
            // deleted one. ToWorkTime is true and IsBreak false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            // PP pairs with the exit event: its BeginEventId 2 and BeginEventCode 16 equal the
            // EventTypeId and EventCode of the 17:55 event. It is one of five entries with
            // ToWorkTime false; the others are PO, ZP, NN and UB.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe ", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            // SN shows that AttendanceTypeId and BeginEventId are independent: id 4 pairs with
            // BeginEventId 20 and code 30. SN and PO are the only two entries with IsBreak true.
            // SN keeps ToWorkTime true, while PO sets it to false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 20, BeginEventCode = 30, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.RegularPeriod });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.RegularPeriod });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            // WSZ and WES use BeginEventCode 150 and 151. That lies outside the 0 to 30 range of
            // the other built-in work-time codes and the 101 to 105 range of the user entries, so
            // each of these codes appears only once in the catalogue.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 19, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            // US1 to US5 (ids 10 to 14) step together through BeginEventId 13 to 17 and
            // BeginEventCode 101 to 105. Every day definition's MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod repeat the field values of US3 (id 12). They are new
            // TaAttendancePeriod objects, not references to the item in this list.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US1", Name = "Użytkownika 1", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US2", Name = "Użytkownika 2", ShortName = "", Color = -16776961, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularPeriod });
            // The five overtime kinds N1 to N5 take ids 27 to 31 but are inserted before the
            // absence ids 15 to 26. Each has AttendanceType OvertimeType1, ToWorkTime true, and
            // BeginEventId 6 to 10 paired with BeginEventCode 20 to 24.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N1", Name = "Nadgodziny 1", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N2", Name = "Nadgodziny 2", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -16776961, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType1 });
            // Absence kinds start here. All twelve have PeriodType Absence, BeginEventId and
            // BeginEventCode both -1, and AttendanceType AbsenceType1. NN and UB are the only two
            // absence entries with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            // ONC is the first of eight entries with Holiday true; the others are UW, UWZ, UM, UT,
            // UWY, UB and UO. NN, NU, DE and KR keep Holiday false, as do all work-time entries.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            // UW (id 20) has the same id, code, colour and flags as the attendance type on the
            // hourly absence in SetupEmployee. That absence builds its own instance, however, and
            // sets its AttendanceType to AbsenceType3 instead of the AbsenceType1 used here.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16776961, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            // UB is the only entry in the catalogue that combines Holiday true with ToWorkTime
            // false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceType1 });
        }

        /// <summary>
        /// Resets every field except WorkPeriod: the two range dates, the employee with eight
        /// calendar day definitions, the attendance catalogue, the four events, the hourly absence,
        /// and empty absence and holiday lists. Each collection is created anew, so a second call
        /// discards the previous scenario. WorkPeriod is not touched here, so it reflects the new
        /// data only after SetupTest runs again.
        /// </summary>
        private void SetupEmployee()
        {
            // Both range fields get midnight of the target day. The one-day widening on each side
            // happens in SetupTest, not here, so these two values stay equal.
            _fromDateTime = new DateTime(2016, 8, 2, 0, 0, 0);
            _toDateTime = new DateTime(2016, 8, 2, 0, 0, 0);
            // Employee with EmployeeId 10, Groupid 3, and DateTime.MinValue for both
            // EmploymentDate and DismissDate. Its calendar has CalendarId -1, an empty name, and
            // an empty CalendarDays list that the following blocks fill one definition at a time.
            _employee = new TaEmployee
            {
                EmployeeId = 10,
                EmployeeTaid = "283",
                LastName = "Nowicka",
                FirstName = "Maria",
                Calendar = new TaCalendar
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2016,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 3,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // day1929 is a Work day of Overtime working-time type with NumberOfShifts 0.
            // DayDefBegin to DayDefEnd runs 01:00 to 01:00 the next day, and StartWork to EndWork
            // runs midnight to midnight; both are 24 hours, against an 8-hour WorkHoursNorm. It
            // ends before the period's FromDateTime.
            var day1929 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2016, 7, 29, 0, 0, 0),
                DayDefinitionId = 4065,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -2987746,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Overtime,
                DayDefBegin = new DateTime(2016, 7, 29, 1, 0, 0),
                DayDefEnd = new DateTime(2016, 7, 30, 1, 0, 0),
                StartWork = new DateTime(2016, 7, 29, 0, 0, 0),
                EndWork = new DateTime(2016, 7, 30, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2016, 7, 29, 22, 0, 0),
                NightTimeEnd = new DateTime(2016, 7, 29, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2016, 7, 29, 0, 0, 0),
                BegEndWorkHour = new DateTime(2016, 7, 29, 1, 0, 0),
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
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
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
            // The definitions go into CalendarDays in ascending WorkDayDate order. All eight share
            // TimeForExit 10 and disabled begin, end and calc precision, with 30-minute precisions
            // and margins of 5, 5 and 15. They also share MoveEntry and MoveExit set to false,
            // with offsets of plus and minus ten minutes, and empty Breaks, Overtimes, Shifts and
            // constraint lists.
            _employee.Calendar.CalendarDays.Add(day1929);

            // day1930 is a Rest day of Overtime type. Its definition and its work span both run
            // 05:00 to 05:00 the next day, 24 hours, with an 8-hour norm. SundayAndHolidayEnabled
            // is true, with start and end TimeSpans both 6 hours. It also lies wholly before the
            // period.
            var day1930 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2016, 7, 30, 0, 0, 0),
                DayDefinitionId = 6345,
                Code = "D4",
                Name = "Dzień nienormowany dodatkowy 8h",
                ColorCode = -8388864,
                WorkDayType = TaWorkDayType.Rest,
                WorkingTimeType = TaWorkingTimeType.Overtime,
                DayDefBegin = new DateTime(2016, 7, 30, 5, 0, 0),
                DayDefEnd = new DateTime(2016, 7, 31, 5, 0, 0),
                StartWork = new DateTime(2016, 7, 30, 5, 0, 0),
                EndWork = new DateTime(2016, 7, 31, 5, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2016, 7, 30, 22, 0, 0),
                NightTimeEnd = new DateTime(2016, 7, 30, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2016, 7, 30, 0, 0, 0),
                BegEndWorkHour = new DateTime(2016, 7, 30, 0, 0, 0),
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
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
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
            // The two definitions so far differ in DayDefBegin (01:00 versus 05:00), in
            // WorkDayType (Work versus Rest) and in BegEndWorkHour (01:00 versus midnight).
            _employee.Calendar.CalendarDays.Add(day1930);

            // day180801 starts a run of five shift days: Code D5, WorkingTimeType Shift,
            // NumberOfShifts 3. It is the day the period begins on. DayDefBegin equals DayDefEnd
            // at midnight, and StartWork equals EndWork at 06:00, the same value as
            // BegFirstShiftDate. Three shifts at the 8-hour WorkHoursNorm add up to 24 hours.
            // Sunday and holiday handling is off, with zero TimeSpans.
            var day180801 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2016, 8, 1, 0, 0, 0),
                DayDefinitionId = 44,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2016, 8, 1, 0, 0, 0),
                DayDefEnd = new DateTime(2016, 8, 1, 0, 0, 0),
                StartWork = new DateTime(2016, 8, 1, 6, 0, 0),
                EndWork = new DateTime(2016, 8, 1, 6, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2016, 8, 1, 0, 0, 0),
                NightTimeEnd = new DateTime(2016, 8, 1, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2016, 8, 1, 6, 0, 0),
                BegEndWorkHour = new DateTime(2016, 8, 1, 0, 0, 0),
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
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Each D5 block has its own DayDefinitionId, 44 to 48, while sharing code and name, so
            // Code alone does not single out one definition in this calendar.
            _employee.Calendar.CalendarDays.Add(day180801);

            // day180802 is the target day the test queries, and every event and the hourly absence
            // fall on it. The first entry, at 06:01:39, comes 1 minute 39 seconds after its
            // StartWork and BegFirstShiftDate of 06:00. The asserted exit at 17:55:00 is 11 hours
            // 53 minutes 21 seconds after that entry.
            var day180802 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2016, 8, 2, 0, 0, 0),
                DayDefinitionId = 45,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2016, 8, 2, 0, 0, 0),
                DayDefEnd = new DateTime(2016, 8, 2, 0, 0, 0),
                StartWork = new DateTime(2016, 8, 2, 6, 0, 0),
                EndWork = new DateTime(2016, 8, 2, 6, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2016, 8, 2, 0, 0, 0),
                NightTimeEnd = new DateTime(2016, 8, 2, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2016, 8, 2, 6, 0, 0),
                BegEndWorkHour = new DateTime(2016, 8, 2, 0, 0, 0),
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
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // With this definition added, the calendar covers the whole 48-hour period: day180801
            // for its first day and day180802 for the target day.
            _employee.Calendar.CalendarDays.Add(day180802);

            // day180803 begins exactly at the period's ToDateTime, midnight after the target day.
            // Apart from its date and DayDefinitionId 46, its values match day180802.
            var day180803 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2016, 8, 3, 0, 0, 0),
                DayDefinitionId = 46,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2016, 8, 3, 0, 0, 0),
                DayDefEnd = new DateTime(2016, 8, 3, 0, 0, 0),
                StartWork = new DateTime(2016, 8, 3, 6, 0, 0),
                EndWork = new DateTime(2016, 8, 3, 6, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2016, 8, 3, 0, 0, 0),
                NightTimeEnd = new DateTime(2016, 8, 3, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2016, 8, 3, 6, 0, 0),
                BegEndWorkHour = new DateTime(2016, 8, 3, 0, 0, 0),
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
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            _employee.Calendar.CalendarDays.Add(day180803);

            // day180804 repeats the D5 layout with DayDefinitionId 47 and lies wholly after the
            // period's end.
            var day180804 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2016, 8, 4, 0, 0, 0),
                DayDefinitionId = 47,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2016, 8, 4, 0, 0, 0),
                DayDefEnd = new DateTime(2016, 8, 4, 0, 0, 0),
                StartWork = new DateTime(2016, 8, 4, 6, 0, 0),
                EndWork = new DateTime(2016, 8, 4, 6, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2016, 8, 4, 0, 0, 0),
                NightTimeEnd = new DateTime(2016, 8, 4, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2016, 8, 4, 6, 0, 0),
                BegEndWorkHour = new DateTime(2016, 8, 4, 0, 0, 0),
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
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            _employee.Calendar.CalendarDays.Add(day180804);

            // day180805 is the only D5 definition whose DayDefBegin and DayDefEnd differ: from
            // 02:00 on its own date to 07:00 the next day, a 29-hour span. StartWork and EndWork
            // stay at 06:00, as in the other shift days.
            var day180805 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2016, 8, 5, 0, 0, 0),
                DayDefinitionId = 48,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2016, 8, 5, 2, 0, 0),
                DayDefEnd = new DateTime(2016, 8, 6, 7, 0, 0),
                StartWork = new DateTime(2016, 8, 5, 6, 0, 0),
                EndWork = new DateTime(2016, 8, 5, 6, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2016, 8, 5, 0, 0, 0),
                NightTimeEnd = new DateTime(2016, 8, 5, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2016, 8, 5, 6, 0, 0),
                BegEndWorkHour = new DateTime(2016, 8, 5, 0, 0, 0),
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
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            _employee.Calendar.CalendarDays.Add(day180805);

            // day180806 closes the calendar with a second Rest/Overtime definition laid out like
            // day1930: 05:00 to 05:00, an 8-hour norm, and 6-hour Sunday/holiday TimeSpans. Its
            // DayDefinitionId is 6346, against 6345 there.
            var day180806 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2016, 8, 6, 0, 0, 0),
                DayDefinitionId = 6346,
                Code = "D4",
                Name = "Dzień nienormowany dodatkowy 8h",
                ColorCode = -8388864,
                WorkDayType = TaWorkDayType.Rest,
                WorkingTimeType = TaWorkingTimeType.Overtime,
                DayDefBegin = new DateTime(2016, 8, 6, 5, 0, 0),
                DayDefEnd = new DateTime(2016, 8, 7, 5, 0, 0),
                StartWork = new DateTime(2016, 8, 6, 5, 0, 0),
                EndWork = new DateTime(2016, 8, 7, 5, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2016, 8, 6, 22, 0, 0),
                NightTimeEnd = new DateTime(2016, 8, 6, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2016, 8, 6, 0, 0, 0),
                BegEndWorkHour = new DateTime(2016, 8, 6, 0, 0, 0),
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
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.WorkTime,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.RegularPeriod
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
            _employee.Calendar.CalendarDays.Add(day180806);

            // The catalogue is built between the calendar and the events. No event reads it, but
            // SetupTest hands _attendancetypes to the period, so it must be assigned before
            // SetupTest runs.
            setupAttendanceTypes();

            // Four events, each tied to _employee and each carrying its own TaControlPoint and
            // TaEventType instances. Entries use EventTypeId 1 with EventCode 0, and the exit uses
            // 2 with 16, matching the BeginEventId and BeginEventCode of PR and PP. Exactly one
            // event has IsDeleted true.
            _events = new List<TaEvent>();
            // The earliest event is a non-deleted entry at 06:01:39. It has a negative EventID and
            // a control point whose Address is -18, with ControlPointTaid holding the same number
            // as text.
            _events.Add(new TaEvent
            {
                EventID = -35601,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "-18",
                    Address = -18,
                    Name = "P.log_DALDEFEN_1.02_(4)_Szlifiernia - polernia",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2016, 8, 2, 6, 1, 39),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                },
            });
            // Entry at 21:57:04 with IsDeleted true. It carries the latest timestamp in the list
            // and falls inside the 18:00 to 22:00 hourly absence. It is both later than the
            // asserted 17:55 and of entry type, not exit type.
            _events.Add(new TaEvent
            {
                EventID = -40888,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "-18",
                    Address = -18,
                    Name = "P.log_DALDEFEN_1.02_(4)_Szlifiernia - polernia",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2016, 8, 2, 21, 57, 4),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                },
            });
            // Second non-deleted entry, at 13:52:00, from the control point with Address 1. No
            // exit lies between it and the 06:01:39 entry, so the target day holds two entries in
            // a row before its single exit.
            _events.Add(new TaEvent
            {
                EventID = 28,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "1",
                    Address = 1,
                    Name = "Punkt logowania_Utrzymanie ruchu_[C0.14.2]",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2016, 8, 2, 13, 52, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                },
            });
            // The only exit-type event (EventTypeId 2, EventCode 16), not deleted, at 17:55:00.
            // Its timestamp is exactly the value the test asserts, five minutes before the hourly
            // absence begins.
            _events.Add(new TaEvent
            {
                EventID = 29,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "1",
                    Address = 1,
                    Name = "Punkt logowania_Utrzymanie ruchu_[C0.14.2]",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2016, 8, 2, 17, 55, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                },
            });

            // Empty whole-day absence list. The period receives an empty list object here, not
            // null.
            _absences = new List<TaAbsence>();

            _absenceHours = new List<TaAbsenceHourly>();
            // Hourly absence on the target day from 18:00 to 22:00, four hours, with Day set to
            // that day's midnight. Its attendance type copies the values of catalogue entry UW in
            // a separate instance whose AttendanceType is AbsenceType3.
            _absenceHours.Add(new TaAbsenceHourly
            {
                StartDate = new DateTime(2016, 8, 2, 18, 0, 0),
                EndDate = new DateTime(2016, 8, 2, 22, 0, 0),
                Day = new DateTime(2016, 8, 2, 0, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 20,
                    Code = "UW",
                    Name = "Urlop wypoczynkowy",
                    ShortName = "",
                    Color = -16776961,
                    PeriodType = TaAttendancePeriodType.Absence,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "UW",
                    ToWorkTime = true,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AbsenceType3
                },
            });

            // Empty holiday list, passed to the period like the absence lists, so Holidays is a
            // list object with no items.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Builds the scenario, runs the calculation over the 48-hour period, and checks the last
        /// exit reported for the target day.
        /// </summary>
        [Test]
        public void AnetaBaroIsLastExitOK()
        {
            // These are the same two steps as InitializaData, in the same order; SetupTest reads
            // what SetupEmployee has just assigned.
            SetupEmployee();
            SetupTest();

            // The period is calculated first, and only then is anything read back through
            // CalculationEngine.WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The query passes only the target day's midnight, a narrower input than the 48-hour
            // period that was calculated.
            var result = CalculationEngine.WorkHistory().GetLastExit(new DateTime(2016, 8, 2));

            // Expected 17:55:00, the timestamp of the only exit event. The deleted entry at
            // 21:57:04 is later, and the entries at 06:01:39 and 13:52:00 are earlier.
            Assert.AreEqual(new DateTime(2016, 8, 2, 17, 55, 0), result);
        }
    }
}

/*
 * Tests the work-history calculation for one employee whose calendar days shift the entry and exit
 * times and assign the shifted time to a separate attendance type. SetupEmployee fills the private
 * fields with three consecutive calendar day definitions, the attendance-type catalog and one
 * entry/exit event pair. SetupTest then wraps those fields into the WorkPeriod that is passed to
 * CalculationEngine.CalculateWorkResults. Each test runs SetupEmployee, then SetupTest, then the
 * calculation, and reads one total from CalculationEngine.WorkHistory(). The order matters because
 * SetupTest copies only references to whatever the fields hold at that moment.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit by default creates one fixture instance for all its tests, so these fields are shared
    /// between tests. Each test therefore rebuilds every field itself by calling SetupEmployee and
    /// SetupTest, instead of relying on a SetUp method. The fixture stays correct in any test order
    /// only while every test keeps both calls before its calculation.
    /// </summary>
    [TestFixture]
    public class T308_Nienormowany_MoveEvent : TestBase
    {

        /// <summary>
        /// Input bundle for the calculation, replaced on every SetupTest call. Its collections are
        /// the same list objects the private fields hold. Adding to a field's list after SetupTest
        /// therefore also changes what the engine receives. Assigning a new list to the field
        /// afterwards does not, because WorkPeriod keeps the old reference.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Employee whose calendar holds the three day definitions; both events point back to this
        /// same instance through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both bounds are set to midnight at the start of the event day, so from and to are equal
        /// until SetupTest widens them by one day on each side.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// The holiday, absence and hourly-absence lists stay empty in this fixture, but they are
        /// created as empty lists rather than left null before WorkPeriod is built.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds the two clock events in time order: the entry at 7:00 first, then the exit at
        /// 15:00 on the same day.
        /// </summary>
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Attendance-type catalog built by setupAttendanceTypes. The tests query sums by codes
        /// defined here, such as PR and N1 to N5.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Runs the same two steps each test runs itself. SetupEmployee must come first, because
        /// SetupTest reads the employee, range and list fields that SetupEmployee assigns.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds a fresh WorkPeriod from the current field values. If it runs before
        /// SetupEmployee, the employee and lists are still null and both dates are
        /// DateTime.MinValue, and AddDays(-1) on MinValue throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // With both bounds at the event day's midnight, the range runs from midnight of the
            // previous day to midnight of the following day. That is 48 hours covering the first
            // two calendar days. The third day's definition starts at 5:00 on the following day,
            // after the range ends.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                //Zakres dat na którym generowané są historie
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
        /// Fills the catalog in three groups: individual attendance types paired by events,
        /// overtime types, and absence types. EventPair entries name the event that opens them
        /// through BeginEventId and BeginEventCode. Absence entries use -1 for both, since no event
        /// opens them. Entries are not added in AttendanceTypeId order, so nothing here relies on
        /// list position matching the id.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // setup work & pass stuff & absences 
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR uses BeginEventId 1 and BeginEventCode 0, the same values as the entry event type
            // (EventTypeId 1, EventCode 0) used by the first event. The tests expect 7:50 under
            // this code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            // PP uses BeginEventId 2 and BeginEventCode 16, matching the exit event type of the
            // second event. Unlike PR, it has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            // SN and PO below are the two types here marked IsBreak = true with different
            // ToWorkTime flags: SN counts toward work time and PO does not.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.IndividualAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.IndividualAttendance });
            // ZP's BeginEventId (11) and BeginEventCode (25) do not follow the id-equals-event
            // pattern of the types above, so each pair must be read from the entry, not derived
            // from AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.IndividualAttendance });
            // US3 has the same field values as the MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod objects in the calendar days. Those are separate instances,
            // not references to this catalog entry.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Szatnia", ShortName = "", Color = -8355585, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            // Besides SN and PO, US2 on the line above is marked IsBreak = true; US4 and US5 are
            // not.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            // AttendanceTypeId 34 and 35 come before 31 and 32 in the list; ids are unique across
            // the whole catalog but not sequential in insertion order.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 34, Code = "tes", Name = "Typ obecności_33", ShortName = "", Color = -8323073, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 25, BeginEventCode = 55, PredefinedCode = "tes", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 35, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 26, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });

            // PNP and P15 are ordinary work-time pairs here (ToWorkTime true, IsBreak false), so
            // any break meaning would have to come from elsewhere, not from these flags.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.IndividualAttendance });

            // Nadgodziny
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N1 to N4 have ToWorkTime true and N5 has ToWorkTime false. The tests expect every
            // one of N1 to N5 to sum to zero for this event pair.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N5 is the one Overtime-typed entry excluded from work time; its event pair is
            // BeginEventId 10 with code 24.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.EventPair, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });

            // Absences
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Among absences, NN and UB are the two with ToWorkTime false. Every absence keeps
            // PeriodType Absence and BeginEventId -1, and none is referenced by the fixture's
            // events because _absences stays empty.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // ONC and the leave types from UW to UO set Holiday true; NU, DE, KR and CH keep it
            // false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // UB is the one absence with Holiday true but ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // CH has AttendanceTypeId 33, placed last although ids 34 and 35 were added earlier.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = (-1), BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        }

        /// <summary>
        /// Builds all inputs except WorkPeriod: the range bounds, the employee with three calendar
        /// days (previous day, event day, following day), the attendance catalog and the two
        /// events. Every field is reassigned rather than appended to, so calling it again from the
        /// next test discards the prior test's objects.
        /// </summary>
        private void SetupEmployee()
        {
            /*
             * 7:00 Wejście 
             * 15:00 Wyjście 
             */
            _fromDateTime =  new DateTime(2015, 02, 03, 0, 0,0);
            // Setting both bounds to the same midnight leaves the width of the range entirely to
            // the AddDays calls in SetupTest.
            _toDateTime = new DateTime(2015, 02, 03, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list that the three day definitions
            // are appended to below. EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 2,
                EmployeeTaid = "003",
                LastName = "Sample",
                FirstName = "Alex",
                Calendar = new TaCalendar()
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // Previous-day definition. The day runs from 5:00 to 5:00 the next morning
            // (DayDefBegin to DayDefEnd), and work from midnight to midnight, with an 8-hour norm.
            // Begin, end and calc precision are all disabled, so their 30-minute values are set
            // but switched off. Both move settings are +10 minutes into US3. No event falls in
            // this day's 5:00-to-5:00 window.
            var dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 02, 02, 0, 0, 0),
                DayDefinitionId = 2996,
                Code = "kop",
                Name = "Kopia Dzień roboczy",
                ColorCode = -65281,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.HourlyWorkingTimeSchedule,
                DayDefBegin = new DateTime(2015, 02, 02, 5, 00, 0),
                DayDefEnd = new DateTime(2015, 02, 03, 5, 00, 0),
                StartWork = new DateTime(2015, 02, 02, 0, 0, 0),
                EndWork = new DateTime(2015, 02, 03, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2015, 02, 02, 22, 00, 0),
                NightTimeEnd = new DateTime(2015, 02, 02, 06, 00, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 02, 02, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 02, 02, 5, 00, 0),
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
                MoveEntry = true,
                MoveEntryTime = new TimeSpan(00, 10, 0),
                MoveEntryAttendancePeriod =
                    new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Szatnia",
                        ShortName = "",
                        Color = -8355585,
                        PeriodType = TaAttendancePeriodType.EventPair,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.IndividualAttendance
                    },
                MoveExit = true,
                MoveExitTime = new TimeSpan(00, 10, 0),
                MoveExitAttendancePeriod =
                    new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Szatnia",
                        ShortName = "",
                        Color = -8355585,
                        PeriodType = TaAttendancePeriodType.EventPair,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.IndividualAttendance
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

            // Calendar days are appended in date order: previous day, event day, following day.
            _employee.Calendar.CalendarDays.Add(dayDef);

            // Event-day definition, the one both events fall in: 7:00 and 15:00 lie inside its
            // 5:00-to-5:00 window. It matches the previous day except for dates and id, with
            // MoveEntryTime and MoveExitTime both +10 minutes. The raw pair spans 8:00. The tests
            // expect totals of 8:10 and PR of 7:50, which is 8:10 minus 20 minutes, the two
            // 10-minute moves combined.
            dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 02, 03, 0, 0, 0),
                DayDefinitionId = 2997,
                Code = "kop",
                Name = "Kopia Dzień roboczy",
                ColorCode = -65281,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.HourlyWorkingTimeSchedule,
                DayDefBegin = new DateTime(2015, 02, 03, 5, 00, 0),
                DayDefEnd = new DateTime(2015, 02, 04, 5, 00, 0),
                StartWork = new DateTime(2015, 02, 03, 0, 0, 0),
                EndWork = new DateTime(2015, 02, 04, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2015, 02, 03, 22, 00, 0),
                NightTimeEnd = new DateTime(2015, 02, 03, 06, 00, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 02, 03, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 02, 03, 5, 00, 0),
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
                MoveEntry = true,
                MoveEntryTime = new TimeSpan(00, 10, 0),
                MoveEntryAttendancePeriod =
                    new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Szatnia",
                        ShortName = "",
                        Color = -8355585,
                        PeriodType = TaAttendancePeriodType.EventPair,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.IndividualAttendance
                    },
                MoveExit = true,
                MoveExitTime = new TimeSpan(00, 10, 0),
                MoveExitAttendancePeriod =
                    new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Szatnia",
                        ShortName = "",
                        Color = -8355585,
                        PeriodType = TaAttendancePeriodType.EventPair,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.IndividualAttendance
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

            _employee.Calendar.CalendarDays.Add(dayDef);

            // Following-day definition, with a different id, code and color. Unlike the other two,
            // it sets MoveEntryTime and MoveExitTime to -10 minutes (TimeSpan(0, -10, 0)). Its
            // window starts at 5:00 the next morning, so neither event falls within it.
            dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 02, 04, 0, 0, 0),
                DayDefinitionId = 10,
                Code = "ss",
                Name = "Kopia Kopia Dzień roboczy",
                ColorCode = -16711681,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.HourlyWorkingTimeSchedule,
                DayDefBegin = new DateTime(2015, 02, 04, 5, 00, 0),
                DayDefEnd = new DateTime(2015, 02, 05, 5, 00, 0),
                StartWork = new DateTime(2015, 02, 04, 0, 0, 0),
                EndWork = new DateTime(2015, 02, 05, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2015, 02, 04, 22, 00, 0),
                NightTimeEnd = new DateTime(2015, 02, 04, 06, 00, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 02, 04, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 02, 04, 5, 00, 0),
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
                MoveEntry = true,
                MoveEntryTime = new TimeSpan(00, -10, 0),
                MoveEntryAttendancePeriod =
                    new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Szatnia",
                        ShortName = "",
                        Color = -8355585,
                        PeriodType = TaAttendancePeriodType.EventPair,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.IndividualAttendance
                    },
                MoveExit = true,
                MoveExitTime = new TimeSpan(00, -10, 0),
                MoveExitAttendancePeriod =
                    new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Szatnia",
                        ShortName = "",
                        Color = -8355585,
                        PeriodType = TaAttendancePeriodType.EventPair,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.IndividualAttendance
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

            // After this the calendar holds exactly three day definitions, one for each
            // consecutive day.
            _employee.Calendar.CalendarDays.Add(dayDef);


            // Builds the catalog after the calendar and before the events. It only needs to finish
            // before SetupTest copies _attendancetypes into WorkPeriod.
            setupAttendanceTypes();

            // Both events are recreated on every call, with the same ids, 705 and 706, and the
            // same employee reference.
            _events = new List<TaEvent>();
            // Entry event at 7:00. Its type (EventTypeId 1, EventCode 0) matches PR's BeginEventId
            // and BeginEventCode in the catalog.
            _events.Add(new TaEvent
            {
                EventID = 705,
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
                EventDate = new DateTime(2015, 02, 03, 07, 00, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });
            // Exit event at 15:00, eight hours after the entry. Its type (EventTypeId 2, EventCode
            // 16) matches PP's BeginEventId and BeginEventCode.
            _events.Add(new TaEvent
            {
                EventID = 706,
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
                EventDate = new DateTime(2015, 02, 03, 15, 00, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });

            // These three lists are created empty, so the calculation sees no absences, hourly
            // absences or holidays for any day in the range.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Total calculated work time. The expected 8:10 is ten minutes more than the 8:00 between
        /// the two events.
        /// </summary>
        [Test]
        public void BrandenMckayIsWorkTimeOK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            // Every test calls CalculateWorkResults on the freshly built WorkPeriod before reading
            // WorkHistory(); the read is only meaningful for the period just calculated.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // assert
            Assert.AreEqual(new TimeSpan(08, 10, 00), wtokg);
        }
        /// <summary>
        /// Total time for the period is expected to equal the calculated work time, 8:10, for this
        /// event pair.
        /// </summary>
        [Test]
        public void BrandenMckayIsTotalTimeOK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetTimePeriod();
            // assert
            Assert.AreEqual(new TimeSpan(08, 10, 00), wtokg);
        }
        /// <summary>
        /// Time under the PR attendance type alone. The expected 7:50 is the 8:10 total minus 20
        /// minutes.
        /// </summary>
        [Test]
        public void BrandenMckayIsWorkTimeAttendanceOK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // assert
            Assert.AreEqual(new TimeSpan(07, 50, 00), wtokg);
        }

        /// <summary>
        /// Expects no night time. The event day's NightTimeBegin is 22:00, and 8:10 of total time
        /// measured from any start no earlier than 6:50 ends well before that.
        /// </summary>
        [Test]
        public void BrandenMckayIsNightTimeOK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetNightTime();
            // assert
            Assert.AreEqual(new TimeSpan(00, 00, 00), wtokg);
        }
        /// <summary>
        /// Expects zero overtime in total, although 8:10 exceeds the 8-hour WorkHoursNorm by ten
        /// minutes. The fixture's day definitions have empty Overtimes lists.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeOK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetOvertimesSum();
            // assert
            Assert.AreEqual(new TimeSpan(00, 00, 00), wtokg);
        }
        /// <summary>
        /// Expects zero for N1, whose event pair (BeginEventId 6, code 20) does not occur among the
        /// fixture's two events.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN1OK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // assert
            Assert.AreEqual(new TimeSpan(00, 00, 00), wtokg);
        }

        /// <summary>
        /// Expects zero for N2 (BeginEventId 7, code 21); neither fixture event has that type.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN2OK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // assert
            Assert.AreEqual(new TimeSpan(00, 00, 00), wtokg);
        }
        /// <summary>
        /// Expects zero for N3 (BeginEventId 8, code 22); neither fixture event has that type.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN3OK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // assert
            Assert.AreEqual(new TimeSpan(00, 00, 00), wtokg);
        }
        /// <summary>
        /// Expects zero for N4 (BeginEventId 9, code 23); neither fixture event has that type.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN4OK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // assert
            Assert.AreEqual(new TimeSpan(00, 00, 00), wtokg);
        }

        /// <summary>
        /// Expects zero for N5 (BeginEventId 10, code 24), the overtime type with ToWorkTime false.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN5OK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // assert
            Assert.AreEqual(new TimeSpan(00, 00, 00), wtokg);
        }
        /// <summary>
        /// Expects no Sunday-and-holiday time. The holiday list is empty, although each day
        /// definition enables the Sunday-and-holiday setting with 6:00 start and end times.
        /// </summary>
        [Test]
        public void BrandenMckayIsSunAndholidayOK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // assert
            Assert.AreEqual(new TimeSpan(00, 00, 00), wtokg);
        }
        /// <summary>
        /// Expects no delays. Each day definition sets DelayAfterTime to DateTime.MinValue.
        /// </summary>
        [Test]
        public void BrandenMckayIsDelaysOK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetDelays();
            // assert
            Assert.AreEqual(new TimeSpan(00, 00, 00), wtokg);
        }
        /// <summary>
        /// Expects no earlier exits. Each day definition sets EarlierExitBeforeTime to
        /// DateTime.MinValue.
        /// </summary>
        [Test]
        public void BrandenMckayIsEarlierExitsOK()
        {
            // arrange
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtokg = CalculationEngine.WorkHistory().GetEarlierExits();
            // assert
            Assert.AreEqual(new TimeSpan(00, 00, 00), wtokg);
        }

    }
}

/*
 * Builds one employee's single working day from a calendar day definition, three clock events and
 * a catalogue of attendance types, then runs the calculation engine and checks one computed total
 * per test. Every test first calls SetupEmployee, which fills the private fields and also builds
 * the catalogue through SetupAttendanceTypes. It then calls SetupTest, which packs those fields
 * into WorkPeriod. The test passes WorkPeriod to CalculationEngine.CalculateWorkResults and reads
 * a single figure back from CalculationEngine.WorkHistory(). The fixture's own objects are rebuilt
 * before each test, so no test sees lists left over from another.
 */
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests { 
    /// <summary>
    /// NUnit runs each [Test] method of this class. TestBase is inherited, but every test shown
    /// still does its own setup, calling SetupEmployee and then SetupTest.
    /// </summary>
    [TestFixture]
    public class T062_Stały : TestBase
    {

        /// <summary>
        /// The one employee under test, built in SetupEmployee. Every event refers back to it
        /// through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the tested range, midnight of 2015-01-02. SetupTest moves it back one day
        /// before handing it on.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the tested range, also midnight of 2015-01-02. SetupTest moves it forward one
        /// day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holidays handed to WorkPeriod. This test gives it a new, empty list on each run.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events handed to WorkPeriod. They hold two entries and one exit, stored out of
        /// time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences handed to WorkPeriod. The list is always empty here, so the absence-type codes
        /// in the catalogue get no time.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types built by SetupAttendanceTypes. The Code strings that the
        /// tests query, such as "PR" and "N1", must match entries here.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;


        #region "Properties"
        /// <summary>
        /// The period passed to CalculationEngine.CalculateWorkResults. SetupTest replaces it with
        /// a new instance on every run.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        #endregion "Properties"



        /// <summary>
        /// Packs the fields set by SetupEmployee into a new WorkPeriod, so SetupEmployee must run
        /// first. Without it the dates hold DateTime.MinValue, and MinValue.AddDays(-1) throws
        /// ArgumentOutOfRangeException. With it the range becomes 2015-01-01 00:00 to 2015-01-03
        /// 00:00.
        /// </summary>
        private void SetupTest()
        {
            if (this.WorkPeriod != null) this.WorkPeriod = null;

            // The period is widened by one day on each side of the tested date, so the calculation
            // sees the whole of 2015-01-02 and anything at its edges.
            this.WorkPeriod = new TaWorkPeriod()
            {
                Employee = this._employee,
                FromDateTime = this._fromDateTime.AddDays(-1),
                ToDateTime = this._toDateTime.AddDays(1),
                Holidays = this._holidays,
                EventsList = this._events,
                Absences = this._absences,
                AttendanceTypes = this._attendancetypes,
            };

        }
        /// <summary>
        /// Runs the two setup steps in the order the tests use. The tests shown call SetupEmployee
        /// and SetupTest themselves.
        /// </summary>
        public void InitializaData()
        {
            // Must come first, because it creates the employee, the dates and the lists that
            // SetupTest reads.
            SetupEmployee();
            // Builds WorkPeriod from the objects just created, so it holds this run's data and not
            // a previous run's.
            SetupTest();
        }

        /// <summary>
        /// Builds the attendance-type catalogue. Each entry maps an event type (through
        /// BeginEventId) to a period type. ToWorkTime decides whether time under that code counts
        /// as work, and IsBreak marks it as a break.
        /// </summary>
        private void SetupAttendanceTypes()
        {
            // A new list on every call, so repeated calls from each test do not stack duplicate
            // entries for the same codes.
            _attendancetypes = new List<TaAttendancePeriod>();

            // The entry event with code 0 opens "PR" time, and the assertion on "PR" reads this
            // code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // Exit events carry event type 2 and code 16, which map here to "PP". Its ToWorkTime
            // is false, so time after the 15:20:40 exit belongs to a type that is not counted as
            // work.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // No event in this test has BeginEventId 3 or code 17, so "WS" gets no time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // "SN" is a break that still counts as work: IsBreak true and ToWorkTime true. This
            // differs from "PO", which is a break that does not count.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AbsenceCode });
            // The lunch break "PO" has ToWorkTime false, so time inside it is taken out of work
            // time. The 12:00–13:00 break in the day definition uses this type.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AbsenceCode });
            // "ZP" is the other non-work code besides "PP" and "PO". No event here opens it, since
            // none has BeginEventId 11 or code 25.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // Like the entries around it, "DYZ" is matched only through BeginEventId 12 and code
            // 26, which no event here carries.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // "WSZ" is the only entry with a three-digit begin code, 150. No event here uses it.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // US1 to US5 take BeginEventId 13 to 17 and codes 101 to 105, a separate range from
            // the codes on the event list.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // Of the US entries, only US2 has IsBreak true. Like SN, it keeps ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AbsenceCode });
            // Only event types 1 and 2 appear in the events, so among the work codes only "PR" and
            // "PP" can be reached in this test.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // An unused user code in this scenario, with the same settings as US1 and US3.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // US5 has IsBreak false even though its Name reads as a break. The Name has a trailing
            // space and is used as it stands.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // The list is grouped by kind, not sorted by AttendanceTypeId: 31 and 32 come before
            // 26 to 30.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });
            // "P15" counts as work and is not marked as a break. Event type 23, code 37, occurs
            // nowhere in the events.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceCode });

            // Overtime codes N1..N5 are told apart from absence codes by AttendanceType. The only
            // overtime interval in the day definition uses N1, so N2..N5 are expected to stay at
            // zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N2 to N5 use BeginEventId 7 to 10 and codes 21 to 24, and no clock event carries any
            // of them.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // Only the overtime kind and the codes set these entries apart from N1. Rate and flags
            // are the same as N4 and N5.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // The assertions on N4 read this Code exactly, so renaming it would change what
            // GetAttendanceSumCalcTimePeriod("N4") looks up.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // The last overtime entry. Absence types follow, with PeriodType Absence instead of
            // Work.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });

            // Absence types have no begin event, shown by -1, so no clock event can open them.
            // They would come only from the absence list, which is empty in this test.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // "NU" counts toward work time, while "NN" above does not. Both are unreachable here
            // because the absence list is empty.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // "DE" also has ToWorkTime true, so time under it would count as work if an absence
            // supplied it.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // "ONC" is the first entry with Holiday true. The leave types from "UW" to "UO" share
            // that flag.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Same settings as "DE", apart from the code and the name.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Holiday true and ToWorkTime true. ToLeaveAllowance is false on every entry in this
            // catalogue.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Settings are the same as "UW". Only the identifiers, the code and the name differ.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Another Holiday entry that counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Same settings as "UM".
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Same settings as "UM".
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // "UB" is the only entry with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Same settings as "UW".
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // "CH" has AttendanceTypeId 33, the highest, yet it is added last among the absences.
            // It counts as work and is not flagged as a holiday.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });

        }
        /// <summary>
        /// Builds one employee with a single calendar day, 2015-01-02, the event list and empty
        /// absence and holiday lists. Every test calls this before SetupTest, so each run starts
        /// from fresh objects.
        /// </summary>
        private void SetupEmployee()
        {
            // The tested range is a single day. Both ends are the same date, and SetupTest widens
            // the range.
            this._fromDateTime = new DateTime(2015, 01, 02);
            // Equal to the start date, so the tested range covers exactly one calendar day before
            // SetupTest widens it.
            this._toDateTime = new DateTime(2015, 01, 02);
            // The calendar starts with an empty CalendarDays list and gets exactly one day,
            // 2015-01-02, further down. EmploymentDate and DismissDate are both DateTime.MinValue.
            this._employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Testowy",
                FirstName = "Jan",

                Calendar = new TaCalendar
                {
                    CalendarId = 9,
                    CalendarName = "[9] Tygodniowy 7:00 - 15:00",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>(),
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };

  
            // The working day runs 7:00–15:00 with an 8-hour norm. StartWork and EndWork carry
            // only a time of day, so their date part is a placeholder. DayDefBegin and DayDefEnd,
            // 5:00–21:00, bound which events belong to this day.
            TaCalendarWorkDayDef dayDefinition = new TaCalendarWorkDayDef
            {
                // day content
                WorkDayDate = new DateTime(2015, 01, 02), DayDefinitionId = 2140, Code = "DR7", Name = "Dzień roboczy 7-15", ColorCode = -12490271, WorkDayType = TaWorkDayType.Work, WorkingTimeType = TaWorkingTimeType.Daily, DayDefBegin = new DateTime(2015, 01, 02, 5, 00, 0), DayDefEnd = new DateTime(2015, 01, 02, 21, 00, 0), StartWork = new DateTime(2000, 01, 01, 7, 00, 0), EndWork = new DateTime(2000, 01, 01, 15, 00, 0), TimeForExit = 0, LaterExitTime = new DateTime(2000, 01, 01, 20, 0, 0), EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(08, 00, 0), NightTimeBegin = new DateTime(2000, 01, 01, 22, 00, 0), NightTimeEnd = new DateTime(2000, 01, 01, 06, 0, 0), NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2015, 01, 02), BegEndWorkHour = new DateTime(2000, 01, 01, 5, 00, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 3, DelayAfterTime = new DateTime(2000, 01, 01, 7, 00, 0), EarlierExitBeforeTime = new DateTime(2000, 01, 01, 15, 00, 0), SundayAndHolidayStartTime = new TimeSpan(05, 00, 0),
                // content
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
                };
            // This overtime interval begins and ends at 07:00 and sets the N1 type. The tests
            // expect all overtime to land in N1.
            dayDefinition.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Overtime, BeginInterval = new DateTime(2015, 01, 02, 07, 00, 00), EndInterval = new DateTime(2015, 01, 02, 07, 00, 00), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            // The 12:00–13:00 lunch break is not counted as work. This is what turns 8:20 of
            // working-hours presence into 7:20 of work time.
            dayDefinition.Breaks.Add(new TaAttendanceInterval { AttType = TaIntervalType.AbsenceCode, BeginInterval = new DateTime(2015, 01, 02, 12, 00, 00), EndInterval = new DateTime(2015, 01, 02, 13, 00, 00), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false }, Trim = false });

            // Added only after its break and overtime intervals are attached. The calendar then
            // holds this day alone, so the extra days of the widened range have no definition. The
            // intervals carry their own TaAttendancePeriod objects, separate from the catalogue
            // entries with the same AttendanceTypeId, and they leave BeginEventCode and IsBreak
            // unset.
            _employee.Calendar.CalendarDays.Add(dayDefinition);

            // Called from here, so the catalogue is rebuilt whenever the employee is. It does not
            // depend on the employee.
            SetupAttendanceTypes();

            // The events are not added in time order: entry 06:51:30, exit 15:20:40, then a second
            // entry at 12:51. The expected results assume the engine orders them by EventDate.
            this._events = new List<TaEvent>();
            // Event type 1 with code 0 is the BeginEventId and BeginEventCode pair of "PR" in the
            // catalogue. 06:51:30 is 8 minutes 30 seconds before StartWork at 7:00 and after
            // DayDefBegin at 5:00.
            this._events.Add(new TaEvent
            {
                EventID = 7,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 01, 02, 06, 51, 30),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // The only exit, at 15:20:40. It is 20 minutes 40 seconds after EndWork at 15:00 and
            // well before DayDefEnd at 21:00.
            this._events.Add(new TaEvent
            {
                EventID = 29,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 01, 02, 15, 20, 40),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // A second entry with no exit before it. The expected totals treat the day as one
            // continuous stretch from 06:51:30 to 15:20:40.
            this._events.Add(new TaEvent
            {
                EventID = 688,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 01, 02, 12, 51, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // A new list each run, so absences added by one test cannot reach the next.
            this._absences = new List<TaAbsence>();
            // Also a new list each run. SetupTest assigns the list to WorkPeriod.Holidays.
            this._holidays = new List<TaHoliday>();

        }



        /// <summary>
        /// Work time is 7:00 to 15:20, which is 8:20, minus the one-hour unpaid lunch, giving 7:20.
        /// Arrival before 7:00 adds nothing.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // Rebuilds the employee, the events and the catalogue before anything is calculated.
            this.SetupEmployee();
            // Must follow SetupEmployee, because it reads the fields that call has just set.
            this.SetupTest();

            // Every test runs the calculation before reading WorkHistory(). The figures read next
            // are expected to reflect this period.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // GetCalcTimePeriod gives counted work time, unlike GetTimePeriod in the total-time
            // test. The gap between them is 8:29 − 7:20 = 1:09, made up of the lunch hour, the
            // 8:30 before 7:00 and the 0:40 after 15:20.
            var actualWorkTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // The 12:51 entry falls inside the 12:00–13:00 break, yet the expected value still
            // takes off the full hour. BeginWorkPrecision and EndWorkPrecision are 30 but
            // disabled, and 7:20 is not a multiple of 30 minutes.
            Assert.AreEqual(new TimeSpan(07, 20, 00), actualWorkTime);
        }

        /// <summary>
        /// Total presence is 06:51:30 to 15:20:40, which is 8:29:10. The assertion expects 8:29
        /// with the seconds dropped.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsTotalTimeOK()
        {
            // Same setup as every other test, so this total is computed from the same three
            // events.
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // GetTimePeriod reads the whole span from first entry to last exit, not just the hours
            // inside 7:00–15:00.
            var actualPeriod = CalculationEngine.WorkHistory().GetTimePeriod();
            // 15:20:40 − 06:51:30 = 8:29:10. The second entry at 12:51 does not split the span
            // into two pieces.
            Assert.AreEqual(new TimeSpan(08, 29, 00), actualPeriod);
        }

        /// <summary>
        /// "PR" time is 7:00. This is the 7:20 of work time less the 20 minutes booked as N1
        /// overtime.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // Looks up time by the Code "PR", the type opened by event code 0. Both entries carry
            // that code.
            var actualTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // 7:00 equals WorkHoursNorm, 8:00, less the 1:00 lunch. The 20 minutes past 15:00 are
            // moved to N1, not counted here.
            Assert.AreEqual(new TimeSpan(07, 00, 00), actualTime);
        }

        /// <summary>
        /// All events fall between 06:51 and 15:21, outside the 22:00–06:00 night window, so night
        /// time is zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsNightTimeOK()
        {
            // Setup as before. No event lies near the night window.
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // GetNightTime reads only the night part of the calculated day.
            var time = CalculationEngine.WorkHistory().GetNightTime();
            // The window crosses midnight: its end, 06:00, is earlier in the day than its begin,
            // 22:00. The first entry at 06:51:30 comes 51 minutes after that end.
            Assert.AreEqual(new TimeSpan(00, 00, 0), time);
        }

        /// <summary>
        /// Overtime is the 20 minutes worked after the 15:00 end of work, up to the 15:20:40 exit,
        /// in whole minutes.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeOK()
        {
            // Setup as before. The exit at 15:20:40 is the only time past EndWork.
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // GetOvertimesSum totals overtime across all codes, so it should equal N1 + N2 + N3 +
            // N4 + N5, here 0:20 + 0 + 0 + 0 + 0.
            var time = CalculationEngine.WorkHistory().GetOvertimesSum();
            // 15:00 to 15:20:40 is 20:40, and the assertion expects 0:20 with the 40 seconds
            // dropped. The 8:30 before 7:00 is not part of this total.
            Assert.AreEqual(new TimeSpan(00, 20, 0), time);
        }

        /// <summary>
        /// All 20 minutes of overtime are expected under N1, the type set by the day's overtime
        /// interval.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            // Setup as before. The day's one overtime interval names N1.
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // The string must match a Code exactly. Both the catalogue entry and the interval's
            // AttendanceType use "N1".
            var actualTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // Equal to the whole of GetOvertimesSum, so none of the 20 minutes is expected under
            // another overtime code.
            Assert.AreEqual(new TimeSpan(00, 20, 0), actualTime);
        }

        /// <summary>
        /// N2 gets no time, because the day's overtime interval names N1 and no event carries
        /// BeginEventId 7.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // Lookup by Code "N2". A code with no time in it is expected to read as zero.
            var actualTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // Zero, matching the N1 figure already holding the whole 20 minutes.
            Assert.AreEqual(new TimeSpan(00, 00, 0), actualTime);
        }

        /// <summary>
        /// Same reasoning as N2, with N3's BeginEventId 8 and code 22.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // Lookup by Code "N3" after the same calculation.
            var actualTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // Zero, as for every overtime code other than N1.
            Assert.AreEqual(new TimeSpan(00, 00, 0), actualTime);
        }

        /// <summary>
        /// Same reasoning, with N4's BeginEventId 9 and code 23.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // Lookup by Code "N4".
            var actualTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // Zero, as N4 has no interval and no event.
            Assert.AreEqual(new TimeSpan(00, 00, 0), actualTime);
        }

        /// <summary>
        /// The last of the overtime checks, for N5 with BeginEventId 10 and code 24.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // Lookup by Code "N5".
            var time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // Zero, which completes the split of the 20 minutes: all of it in N1, none in N2 to
            // N5.
            Assert.AreEqual(new TimeSpan(00, 00, 0), time);
        }

        /// <summary>
        /// The date is given no holidays and the day type is Work, so Sunday and holiday time is
        /// expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            // The widened range includes 2015-01-01, but the holiday list is empty and the
            // calendar defines only 2015-01-02.
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // GetSunAndHolidays reads Sunday and holiday time. 2015-01-02 is a Friday, and
            // SundayAndHolidayStartTime is 05:00.
            var time = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Zero, since the only defined day has WorkDayType Work.
            Assert.AreEqual(new TimeSpan(00, 00, 0), time);
        }

        /// <summary>
        /// The first entry, 06:51:30, is before DelayAfterTime at 7:00, so no lateness is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsDelaysOK()
        {
            // Setup as before. The first entry is 8½ minutes before DelayAfterTime at 7:00.
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // GetDelays reads lateness against DelayAfterTime.
            var time = CalculationEngine.WorkHistory().GetDelays();
            // The second entry at 12:51 is also later than 7:00, yet the expected lateness stays
            // zero.
            Assert.AreEqual(new TimeSpan(00, 00, 0), time);
        }

        /// <summary>
        /// The last exit, 15:20:40, is after EarlierExitBeforeTime at 15:00, so no early departure
        /// is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            // Setup as before. The single exit is the last event of the day.
            this.SetupEmployee();
            this.SetupTest();

            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            // GetEarlierExits reads early departure against EarlierExitBeforeTime.
            var time = CalculationEngine.WorkHistory().GetEarlierExits();
            // Zero, because the exit at 15:20:40 comes 20 minutes 40 seconds after 15:00.
            Assert.AreEqual(new TimeSpan(00, 00, 0), time);
        }


    }
}

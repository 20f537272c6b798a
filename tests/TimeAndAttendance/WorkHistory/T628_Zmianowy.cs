/*
 * Builds one employee's work data in memory, runs a work-time calculation over it, and checks one
 * result total per test. SetupEmployee fills the shared fields with a three-shift calendar of 22
 * weekday entries, 33 attendance and absence types, an empty event list, one DE absence on the
 * checked day and an empty holiday list. SetupTest then wraps those fields in a TaWorkPeriod whose
 * window reaches one day to either side of the checked day. Each test repeats that two-step setup,
 * passes WorkPeriod to CalculationEngine.CalculateWorkResults and reads a single sum back through
 * CalculationEngine.WorkHistory().
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit finds the [Test] methods through this attribute. The fields below are shared by every
    /// test run on one fixture instance, but each test reassigns all of them through SetupEmployee
    /// and SetupTest before it calculates, so no test depends on another having run first or on the
    /// order NUnit picks.
    /// </summary>
    [TestFixture]
    public class T628_Zmianowy : TestBase
    {
        #region Class variable
        /// <summary>
        /// Employee given to TaWorkPeriod. SetupEmployee creates a new TaEmployee with a new, empty
        /// CalendarDays list on every call, so calendar entries never pile up when several tests
        /// run one after another on the same instance.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Both bounds are set to the same midnight, so the scenario covers one day; SetupTest
        /// widens them by a day on each side. If SetupTest ran before these were set, both would
        /// still be DateTime.MinValue, and MinValue.AddDays(-1) throws ArgumentOutOfRangeException.
        /// </summary>
        DateTime _fromDateTime, _toDateTime;
        /// <summary>
        /// Holiday dates for the period. SetupEmployee always replaces this with an empty list, so
        /// no day in the window is declared a holiday by this data.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Registration events for the period. SetupEmployee always leaves this empty (not null),
        /// so every assert in this fixture describes a day with no entry or exit records at all.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Absences for the period. SetupEmployee puts exactly one entry here, a DE absence on the
        /// checked day.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance and absence types passed as WorkPeriod.AttendanceTypes. The
        /// tests that sum by code (PR, N1 to N5) look up codes that are defined in this list.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;
        #endregion
        #region Class methods

        /// <summary>
        /// Input handed to CalculationEngine.CalculateWorkResults. SetupTest rebuilds it on every
        /// call, so each test calculates over a fresh TaWorkPeriod.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }


        /// <summary>
        /// Must run after SetupEmployee, because it only reads the fields that SetupEmployee fills.
        /// Example: with both bounds at midnight of the checked day D, FromDateTime becomes
        /// midnight of D-1 and ToDateTime becomes midnight of D+1, a 48-hour window. The checked
        /// day's shift, from 06:00 on D to 06:00 on D+1, ends six hours after ToDateTime.
        /// </summary>
        private void SetupTest()
        {
            // Drops a WorkPeriod left behind by an earlier test on this instance before the new
            // one is built.
            if (WorkPeriod != null)
                WorkPeriod = null;

            // ToDateTime takes one day added to the end bound, mirroring the day subtracted from
            // the start bound. The lists are handed over as they stand in the fields. Because
            // SetupEmployee builds new lists on each call, one test's work period never receives
            // lists built for another test.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),     //pierwszy dzień dla simulatora
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Runs the two setup steps in the order they need: SetupEmployee fills the fields, and
        /// SetupTest reads them. Calling them the other way round would build WorkPeriod from the
        /// previous call's objects or, on a fresh instance, throw from MinValue.AddDays(-1).
        /// </summary>
        public void InitializaData()
        {
            // Creates the employee, calendar, type list, events, absence and holidays that
            // SetupTest needs.
            SetupEmployee();
            SetupTest();
        }

        #endregion

        #region Initialization
        
        /// <summary>
        /// Fills _attendancetypes with 33 types. The first 20 have PeriodType Attendance, and each
        /// names a begin event through BeginEventId and BeginEventCode. The last 13 have PeriodType
        /// Absence and use -1 for BeginEventId and BeginEventCode. Entries are not added in id
        /// order: ids 1 to 13 come first, then 31 and 32, then 26 to 30, then 14 to 25 and finally
        /// 33. Nothing in this list sets ToLeaveAllowance to true.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on every call, so calling SetupEmployee again replaces the types rather
            // than adding duplicates.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the code summed by the attendance test further down. It counts toward work
            // time, is not a break, and its BeginEventId 1 matches its AttendanceTypeId, as it
            // does for ids 1 to 5.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			// PP is the first type with ToWorkTime false, the opposite of PR, while its other
			// flags are the same as PR's.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			// WS counts toward work time like PR; it is opened by begin event code 17.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			// SN is one of three entries flagged IsBreak (with PO and US2). It keeps ToWorkTime
			// true, so this break is marked as counting toward work time.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NormalWorkTime});
			// PO pairs IsBreak true with ToWorkTime false, the opposite combination to SN, so the
			// two break types differ in whether they count toward work time.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NormalWorkTime});
			// ZP has AttendanceTypeId 6 but BeginEventId 11. From this entry on, the begin event
			// id no longer equals the type id, so the two must not be used in place of each other.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			// DYZ has type id 7, begin event 12 and code 26, and counts toward work time.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			// WSZ uses begin event id 18 with BeginEventCode 150, the only code above 105 in the
			// list.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			// US1 to US5 take the consecutive begin event ids 13 to 17 and the codes 101 to 105,
			// one step apart.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			// US2 is the third entry flagged IsBreak and, like SN, keeps ToWorkTime true.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NormalWorkTime});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			// The Name value here ends with a trailing space, kept as written; lookups by Code are
			// not affected by it.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			// Ids 31 and 32 are added before ids 26 to 30, so a type's position in the list does
			// not follow its AttendanceTypeId.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NormalWorkTime});
			// N1 to N5 are the only entries whose AttendanceType is Overtime50 rather than
			// NormalWorkTime or Abnormality. Each of the N1 to N5 tests below sums one of these
			// codes.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50});
			// N2 to N5 carry the same AttendanceType value as N1, so only their Code, id and begin
			// event tell them apart.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50});
			// First absence type: PeriodType Absence, both begin event fields -1, and
			// AttendanceType Abnormality, the same pattern used by all 13 absence entries. NN is
			// the only absence type besides UB with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			// NU differs from NN only in its code, name, colour, id and ToWorkTime true.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			// DE, id 16, is the type named by the one absence that SetupEmployee adds. It has
			// ToWorkTime true and Holiday false.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			// ONC is the first entry with Holiday true. Holiday is true on eight entries in all:
			// ONC, UW, UWZ, UM, UT, UWY, UB and UO.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			// KR uses the same Color value as NN, so colour does not identify a type.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			// UB is the only type with Holiday true whose ToWorkTime is false.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
			// CH has id 33 and comes last, after the run of ids 14 to 25. It is an absence that
			// counts toward work time and is not flagged Holiday.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Abnormality});
        }

        /// <summary>
        /// Builds all input data in this sequence: the period bounds, the employee with an empty
        /// calendar, 22 calendar day definitions, the type list, an empty event list, one absence
        /// and an empty holiday list. Every field gets new objects on each call, so a second call
        /// discards what the first one built instead of adding to it.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds have no time of day. Moving only one of them would widen the scenario
            // past the single day that the asserts below are written for.
            _fromDateTime = new DateTime(2015, 1, 7, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 7, 0, 0, 0);
        
            
            // The calendar starts with an empty CalendarDays list, and the entries below add one
            // definition per working day. Every entry uses day code D6, with StartWork at 06:00
            // and EndWork at 06:00 one day later, a 24-hour span. Dividing 24 hours by
            // NumberOfShifts 3 gives 8 hours, the same as WorkHoursNorm and the total that the
            // time tests expect.
            _employee = new TaEmployee
            {
                EmployeeId = 4, EmployeeTaid = "005", LastName = "Buckner", FirstName = "Thorvald",
                Calendar = new TaCalendar
                {
                    CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 3, EmploymentDate = DateTime.MinValue, DismissDate = DateTime.MinValue
            };

            // do kalendarza trzeba dodać dni 1,2,5-30 stycznia.
            // dodaję te dni punktowo, ponieważ znam te, w których pracuję a nie przewidzę w kolejnych testach
            // tam będę testował po konkretnie a nie za szeroko
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,1,0,0,0), DayDefinitionId=1,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,1,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
      		// Second calendar entry. From here on, each entry differs from the first only in
      		// WorkDayDate, in DayDefinitionId, which rises by one each time, and in
      		// BegFirstShiftDate, which is always the entry's own date at 06:00, the same hour that
      		// StartWork holds.
      		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,2,0,0,0), DayDefinitionId=2,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,2,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
        
         		// The date jumps here past a Saturday and Sunday. The calendar has no entries for
         		// weekend days, and the same gap appears before each new week below.
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,5,0,0,0), DayDefinitionId=3,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,5,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		// Entry for the day before the checked day. The window built by SetupTest starts
         		// at this day's midnight, six hours before this entry's 06:00 shift start.
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,6,0,0,0), DayDefinitionId=4,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,6,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		// Entry for the checked day, the same date held by _fromDateTime, _toDateTime and
         		// the DE absence. Its shift runs from 06:00 to 06:00 the next day, by StartWork
         		// and EndWork, and carries the 8-hour WorkHoursNorm.
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,7,0,0,0), DayDefinitionId=5,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,7,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		// Entry for the day after the checked day. Its midnight is where the ToDateTime of
         		// the work period falls.
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,8,0,0,0), DayDefinitionId=6,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,8,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		// Last entry of the first full week, DayDefinitionId 7; the next entry comes after
         		// another weekend gap.
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,9,0,0,0), DayDefinitionId=7,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,9,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		// This entry and all later ones lie after the window SetupTest builds, but they
         		// are still in the CalendarDays list that goes to the engine with the employee.
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,12,0,0,0), DayDefinitionId=8,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,12,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,13,0,0,0), DayDefinitionId=9,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,13,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,14,0,0,0), DayDefinitionId=10,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,14,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,15,0,0,0), DayDefinitionId=11,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,15,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,16,0,0,0), DayDefinitionId=12,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,16,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		// DayDefinitionId stays equal to the entry's position in CalendarDays plus one.
         		// This is the thirteenth entry, at index 12, with id 13.
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,19,0,0,0), DayDefinitionId=13,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,19,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,20,0,0,0), DayDefinitionId=14,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,20,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,21,0,0,0), DayDefinitionId=15,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,21,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,22,0,0,0), DayDefinitionId=16,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,22,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,23,0,0,0), DayDefinitionId=17,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,23,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,26,0,0,0), DayDefinitionId=18,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,26,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,27,0,0,0), DayDefinitionId=19,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,27,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,28,0,0,0), DayDefinitionId=20,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,28,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,29,0,0,0), DayDefinitionId=21,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,29,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );
         		// Last calendar entry, DayDefinitionId 22. The calendar defines no day after it,
         		// and it ends with five working days after the final weekend gap.
         		_employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015,1,30,0,0,0), DayDefinitionId=22,
				Code = "D6", Name = "Dzień 3-zmianowy dodatkowy", ColorCode = -16751616, 
				WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, 
				DayDefBegin = DateTime.MinValue,	DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 6, 0, 0), 
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0), TimeForExit = 10,	LaterExitTime = DateTime.MinValue, 
				EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan (8,0,0),
				NightTimeBegin = new DateTime(2000, 1, 1, 0, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 0, 0, 0),
				NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015,1,30,6,0,0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
				BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, 
				SundayAndHolidayStartTime = new TimeSpan(0,0,0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List< TaConstraint>(), ListNormativeMaxConstraints = new List< TaConstraint>()
                }
        );

            // Has to run before SetupTest, since SetupTest hands _attendancetypes to the work
            // period as AttendanceTypes.
            setupAttendanceTypes();

            // An empty list rather than null, so the work period receives a list that simply holds
            // no registrations.
            _events = new List<TaEvent>();

            // A new list on every call, so the one absence below is never duplicated across
            // repeated setups.
            _absences = new List<TaAbsence>();
            // The absence carries its own TaAttendancePeriod instead of entry 16 from
            // _attendancetypes. It matches that entry on id, code, name, colour and flags, but it
            // does not set IsBreak, BeginEventCode or AttendanceType, so those keep their type
            // defaults. Its date is the checked day at midnight.
            _absences.Add(new TaAbsence { 
            AbsenceDate = new DateTime(2015, 1, 7, 0, 0, 0), AttendanceType = new TaAttendancePeriod{ AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false}, Name = "" });

            // Empty list: no holiday dates fall in the period, so holiday time can only come from
            // Sunday handling.
            _holidays = new List<TaHoliday>();
            
        }

        #endregion
        
         /// <summary>
         /// Each test repeats SetupEmployee then SetupTest before calculating, so it sees fresh
         /// data. This test reads GetCalcTimePeriod and expects 8 hours, the WorkHoursNorm of the
         /// checked day. It does so with no events and with the DE absence, whose type has
         /// ToWorkTime true.
         /// </summary>
         [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsWorkTimeOK()
        {
            // za pośrednictwem czasu normy
            SetupEmployee();
            // SetupTest must follow SetupEmployee. In the other order the work period would hold
            // the previous test's objects or, on a fresh instance, MinValue.AddDays(-1) would
            // throw.
            SetupTest();

            // Runs the calculation over the work period just built. Every value the test reads
            // afterwards comes through WorkHistory(), so this call has to come before the read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the calculated time summed over the period after CalculateWorkResults has run.
            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // suma to 8
            Assert.AreEqual(new TimeSpan(8, 0, 0), result);
        }

         /// <summary>
         /// Reads GetTimePeriod instead of GetCalcTimePeriod, after the same fresh setup and
         /// calculation, and expects the same 8 hours.
         /// </summary>
         [Test]
         public void ThorvaldBuckner2015_01_07_2015_01_07IsTotalTimeOK()
         {
             // całkowita suma powinna być 8,powinna zgadzac się z powyżej ponieważ nie ma teraz żadnych zdarzen
             SetupEmployee();
             // Rebuilds WorkPeriod from the data SetupEmployee has just created.
             SetupTest();

             // Same calculation call as in the test above, over a freshly built work period.
             CalculationEngine.CalculateWorkResults(WorkPeriod);
             // GetTimePeriod is compared against 8 hours, the figure also expected from
             // GetCalcTimePeriod.
             TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();

             // suma to 8
             Assert.AreEqual(new TimeSpan(8, 0, 0), result);
         }

        /// <summary>
        /// Sums only the periods with code PR and expects 0, while the time tests expect 8 hours.
        /// With an empty event list, the 8 hours are therefore not credited under PR.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsWorkTimeAttendanceOK()
        {
            // za pośrednictwem czasu PR
            SetupEmployee();
            // Same two-step setup as every other test in the fixture.
            SetupTest();

            // Calculation has to run before the PR sum is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The code string has to match a Code in _attendancetypes; PR is the entry with id 1.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects no night time. On every calendar entry NightTimeBegin and NightTimeEnd are both
        /// 00:00, which gives a zero-length night window, and no events are recorded.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsNightTimeOK()
        {
            // za pośrednictwem czasu nocnego
            SetupEmployee();
            // Setup repeated so that the night check runs over fresh data.
            SetupTest();

            // Calculation has to come before the night time read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the night time summed over the period.
            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects the overtime total to be 0. On every calendar entry OvertimeCalcType is 0 and
        /// the Overtimes list is empty, and the event list is empty.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsOvertimeOK()
        {
            // za pośrednictwem nadgodzin
            SetupEmployee();
            // Setup repeated so that the overtime check runs over fresh data.
            SetupTest();

            // Calculation has to come before the overtime read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetOvertimesSum reads the overall overtime total; the tests below split it by code.
            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Each of the five tests from here on sums one overtime code, N1 to N5. All expect 0,
        /// consistent with the zero overtime total expected by the test above.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsOvertimeN1OK()
        {
            // za pośrednictwem nadgodzin
            SetupEmployee();
            // Fresh setup, so that the N1 sum comes from this test's own calculation.
            SetupTest();

            // Calculation has to come before the per-code read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 is type id 26, the first of the Overtime50 entries.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsOvertimeN2OK()
        {
            // za pośrednictwem nadgodzin
            SetupEmployee();
            // Fresh setup before the N2 check.
            SetupTest();

            // Calculation has to come before the per-code read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N2 is type id 27. It is summed by its code, since its AttendanceType is the same as
            // N1's.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsOvertimeN3OK()
        {
            // za pośrednictwem nadgodzin
            SetupEmployee();
            // Fresh setup before the N3 check.
            SetupTest();

            // Calculation has to come before the per-code read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N3 is type id 28.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsOvertimeN4OK()
        {
            // za pośrednictwem nadgodzin
            SetupEmployee();
            // Fresh setup before the N4 check.
            SetupTest();

            // Calculation has to come before the per-code read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N4 is type id 29.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsOvertimeN5OK()
        {
            // za pośrednictwem nadgodzin
            SetupEmployee();
            // Fresh setup before the N5 check.
            SetupTest();

            // Calculation has to come before the per-code read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N5 is type id 30, the last overtime code in the list.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects no Sunday or holiday time. The checked day's entry is a Workday, _holidays is
        /// empty, and SundayAndHolidayStartTime is zero on every entry.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsSunAndholidayOK()
        {
            // za pośrednictwem czasu w niedziele i święta
            SetupEmployee();
            // Fresh setup before the Sunday and holiday check.
            SetupTest();

            // Calculation has to come before the Sunday and holiday read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the Sunday and holiday time summed over the period.
            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects no delays. The event list holds no entry time to measure against the 06:00
        /// StartWork. On every entry BeginWorkMargin is 5, BeginWorkPrecisionEnabled is false and
        /// DelayAfterTime is DateTime.MinValue.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsDelaysOK()
        {
            // za pośrednictwem spóźnień
            SetupEmployee();
            // Fresh setup before the delay check.
            SetupTest();

            // Calculation has to come before the delay read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the delays summed over the period.
            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects no early exits. No exit event exists to measure against the 06:00 EndWork of the
        /// next day. On every entry EndWorkMargin is 5, TimeForExit is 10, EndWorkPrecisionEnabled
        /// is false and EarlierExitBeforeTime is DateTime.MinValue.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_07_2015_01_07IsEarlierExitsOK()
        {
            // za pośrednictwem wcześniejszych wyjść
            SetupEmployee();
            // Fresh setup before the early exit check.
            SetupTest();

            // Calculation has to come before the early exit read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Last read in the fixture; like every other test, it checks one value from a
            // calculation run on freshly built data.
            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();

            // suma to 0
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
    }
}

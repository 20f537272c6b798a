/*
 * Builds one night-shift scenario and checks the totals that CalculationEngine produces for it.
 * SetupEmployee fills the fields with an employee, a calendar holding a single day definition for
 * 2015-01-16 with a 22:00 to 06:00 shift and two breaks, the attendance-type catalogue, three
 * clock events and empty absence and holiday lists. SetupTest then wraps those fields into
 * WorkPeriod. Every test rebuilds that state in the same order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and then reads exactly one total from
 * CalculationEngine.WorkHistory().
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// NUnit runs each [Test] method below against an instance of this class, and the fields are
	/// shared by every test on that instance, so each test rebuilds them itself before calculating.
	/// </summary>
	[TestFixture]
	public class T046_Staly : TestBase
	{
		/// <summary>
		/// The one employee of the scenario; the same instance is set as AnEmployee on every event
		/// and as Employee on WorkPeriod.
		/// </summary>
		private TaEmployee _employee;
		/// <summary>
		/// Midnight of 2015-01-16, the only calendar day defined; SetupTest moves it back one day
		/// before use.
		/// </summary>
		private DateTime _fromDateTime;
		/// <summary>
		/// Midnight of 2015-01-17; SetupTest moves it forward one day, so the period passed on ends
		/// at midnight of 2015-01-18.
		/// </summary>
		private DateTime _toDateTime;
		/// <summary>
		/// Holidays handed to the period; left empty, so no date in the range is listed as a
		/// holiday.
		/// </summary>
		private List<TaHoliday> _holidays;
		/// <summary>
		/// Clock events in time order; their event type ids and codes line up with the BeginEventId
		/// and BeginEventCode of the PR and PP entries in _attendancetypes.
		/// </summary>
		private List<TaEvent> _events;
		/// <summary>
		/// Absences handed to the period; left empty.
		/// </summary>
		private List<TaAbsence> _absences;
		/// <summary>
		/// Attendance-type catalogue; the codes the tests pass to GetAttendanceSumCalcTimePeriod
		/// ("PR", "N1" to "N5") are Code values of entries in this list.
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;
		/// <summary>
		/// Input handed to CalculationEngine; SetupTest replaces it with a new object each call, so
		/// one test's changes to it never reach the next test's input.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; }

		/// <summary>
		/// Wraps the current field values into a new TaWorkPeriod, passing the lists by reference.
		/// It must run after SetupEmployee: before that _fromDateTime is default(DateTime), whose
		/// AddDays(-1) throws ArgumentOutOfRangeException, and the lists are null.
		/// </summary>
		private void SetupTest()
		{
			// Clearing the old reference first has no effect on the result, because the assignment
			// below replaces it in either case.
			if (WorkPeriod != null)
			{
				WorkPeriod = null;
			}

			// Widening by a day on each side turns 2015-01-16..2015-01-17 into 2015-01-15
			// 00:00..2015-01-18 00:00, so the window contains every event in _events, from the
			// 06:04:40 exit on the 16th to the 06:00 exit on the 17th.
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
		/// Runs the same two setup steps, in the same order, that each test below calls directly.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();

			SetupTest();
		}

		/// <summary>
		/// Fills the catalogue. Normal types each have a distinct BeginEventId and BeginEventCode,
		/// and PR and PP share those values with the entry and exit event types used in _events.
		/// Absence types use -1 for both, so no event type in this file shares an id or a code with
		/// them. N1 to N5 are the only entries whose AttendanceType is Overtimes.
		/// </summary>
		private void setupAttendanceTypes()
		{
			// A new list on each call, so running setup again replaces the catalogue rather than
			// appending duplicates.
			_attendancetypes = new List<TaAttendancePeriod>();
			// PR has BeginEventId 1 and BeginEventCode 0, the same values as the entry event type
			// (EventTypeId 1, EventCode 0) in _events; its summed time is asserted by one of the
			// tests.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = @"Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			// PP has BeginEventId 2 and BeginEventCode 16, the same values as the exit event type
			// (EventTypeId 2, EventCode 16); ToWorkTime is false for it.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = @"Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = @"Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			// SN is marked IsBreak with ToWorkTime true; its id 4 and code are the ones carried by
			// both break intervals in the day definition.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = @"Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
			// PO is the only break type in this list whose ToWorkTime is false; no event or
			// interval in this scenario refers to it.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = @"Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = @"Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = @"Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = @"Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = @"Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = @"Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = @"Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = @"Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = @"Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			// The list is not in AttendanceTypeId order: 31 and 32 come before 26 to 30, and 14 to
			// 25 and 33 follow, so an entry's position does not match its id.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = @"Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = @"Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
			// N1 to N5 use BeginEventIds 6 to 10 and codes 20 to 24; no event in _events has
			// these, and the tests expect zero time under each of them.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = @"Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = @"Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = @"Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = @"Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = @"Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
			// Absence entries have PeriodType Absence and -1 for both begin fields; with _absences
			// empty, none of them is used by this scenario.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = @"Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = @"Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = @"Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = @"Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = @"Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			// Holiday is true only on ONC and on the leave types UW through UO; among those, UB is
			// the one whose ToWorkTime is false.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = @"Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = @"Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = @"Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = @"Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = @"Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = @"Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = @"Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
			// CH is appended last with id 33, after the overtime and other absence entries.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = @"Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
		}

		/// <summary>
		/// Builds all scenario input. The employee and calendar come first because every event
		/// refers to _employee, and the catalogue, events, absences and holidays follow. The lists
		/// are recreated on each call rather than cleared, so objects held by an earlier WorkPeriod
		/// are left as they were.
		/// </summary>
		private void SetupEmployee()
		{
			// 2015-01-16 is a Friday, so the shift runs from Friday night into Saturday morning.
			_fromDateTime = new DateTime(2015, 1, 16, 0, 0, 0);
			_toDateTime = new DateTime(2015, 1, 17, 0, 0, 0);

			_employee = new TaEmployee();
			_employee.EmployeeId = 5;
			_employee.EmployeeTaid = @"006";
			_employee.LastName = @"Kowalczyk";
			_employee.FirstName = @"Jan";

			// CalendarDays receives a single entry below, so 2015-01-16 is the only date in the
			// period with a day definition; the 15th, 17th and 18th have none.
			_employee.Calendar = new TaCalendar();
			_employee.Calendar.CalendarId = 0;
			_employee.Calendar.CalendarName = "Kalendarz_001";
			_employee.Calendar.CalendarYear = 2015;
			_employee.Calendar.CalendarDays = new List<TaCalendarWorkDayDef>();

			_employee.Groupid = 4;
			// Both dates are left at DateTime.MinValue, the same value used below for the unset
			// time fields of the day definition.
			_employee.EmploymentDate = DateTime.MinValue;
			_employee.DismissDate = DateTime.MinValue;

			// Day definition for the 16th with a shift that crosses midnight, 22:00 on the 16th to
			// 06:00 on the 17th.
			TaCalendarWorkDayDef taCalendarWorkDayDef4 = new TaCalendarWorkDayDef();
			taCalendarWorkDayDef4.WorkDayDate = new DateTime(2015, 1, 16, 0, 0, 0);
			taCalendarWorkDayDef4.DayDefinitionId = 1630;
			taCalendarWorkDayDef4.Code = @"Z3";
			taCalendarWorkDayDef4.Name = @"Zmiana 22:00 - 06:00";
			taCalendarWorkDayDef4.ColorCode = -2448096;
			taCalendarWorkDayDef4.WorkDayType = TaWorkDayType.WorkDay;
			taCalendarWorkDayDef4.WorkingTimeType = TaWorkingTimeType.Fixed;
			// A 15-hour window from 19:00 on the 16th to 10:00 on the 17th; the 21:50:30 entry and
			// the 06:00 exit lie inside it, while the 06:04:40 exit on the morning of the 16th
			// lies before it.
			taCalendarWorkDayDef4.DayDefBegin = new DateTime(2015, 1, 16, 19, 0, 0);
			taCalendarWorkDayDef4.DayDefEnd = new DateTime(2015, 1, 17, 10, 0, 0);
			// Shift of exactly 8h; the entry at 21:50:30 comes before 22:00 and the exit falls
			// exactly at 06:00, which agrees with the zero delays and zero earlier exits the tests
			// expect.
			taCalendarWorkDayDef4.StartWork = new DateTime(2015, 1, 16, 22, 0, 0);
			taCalendarWorkDayDef4.EndWork = new DateTime(2015, 1, 17, 6, 0, 0);
			taCalendarWorkDayDef4.TimeForExit = 0;
			// The optional time fields of this definition, including DelayAfterTime and
			// EarlierExitBeforeTime below, are all left at DateTime.MinValue.
			taCalendarWorkDayDef4.LaterExitTime = DateTime.MinValue;
			taCalendarWorkDayDef4.EarlierEntryTime = DateTime.MinValue;
			taCalendarWorkDayDef4.OvertimeCalcType = 0;
			// The 8h norm equals the shift length, 22:00 to 06:00, and the calculated work time
			// the first test expects.
			taCalendarWorkDayDef4.WorkHoursNorm = new TimeSpan(8, 0, 0);
			// The date part is 2000-01-01; the times of day, 22:00 to 06:00, are the same as the
			// shift hours, so the whole shift lies inside this window, matching the 8h of night
			// time expected below.
			taCalendarWorkDayDef4.NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0);
			taCalendarWorkDayDef4.NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0);
			taCalendarWorkDayDef4.NumberOfShifts = 0;
			taCalendarWorkDayDef4.BegFirstShiftDate = new DateTime(2015, 1, 16, 0, 0, 0);
			// Same time of day, 19:00, as DayDefBegin above, but on the 2000-01-01 date used by
			// the other time-of-day fields.
			taCalendarWorkDayDef4.BegEndWorkHour = new DateTime(2000, 1, 1, 19, 0, 0);
			// Both precision flags are false while the precision values (30 and 15 minutes) and
			// the margins (5 and 3) are still filled in; the expected totals below are for this
			// configuration.
			taCalendarWorkDayDef4.BeginWorkPrecisionEnabled = false;
			taCalendarWorkDayDef4.EndWorkPrecisionEnabled = false;
			taCalendarWorkDayDef4.BeginWorkPrecision = 30;
			taCalendarWorkDayDef4.EndWorkPrecision = 15;
			taCalendarWorkDayDef4.BeginWorkMargin = 5;
			taCalendarWorkDayDef4.EndWorkMargin = 3;
			taCalendarWorkDayDef4.DelayAfterTime = DateTime.MinValue;
			taCalendarWorkDayDef4.EarlierExitBeforeTime = DateTime.MinValue;
			// With no holidays and a shift running from Friday to Saturday, no part of it falls on
			// a Sunday, and the tests expect zero Sunday and holiday time.
			taCalendarWorkDayDef4.SundayAndHolidayStartTime = new TimeSpan(5, 0, 0);
			// All five lists start empty; only Breaks gets entries, so Overtimes, Shifts and both
			// constraint lists stay empty.
			taCalendarWorkDayDef4.Breaks = new List<TaAttendanceInterval>();
			taCalendarWorkDayDef4.Overtimes = new List<TaAttendanceInterval>();
			taCalendarWorkDayDef4.Shifts = new List<TaManualShift>();
			taCalendarWorkDayDef4.ListNormativeMinConstraints = new List<TaConstraint>();
			taCalendarWorkDayDef4.ListNormativeMaxConstraints = new List<TaConstraint>();

			// A 15-minute break, 22:00 to 22:15, at the start of the shift. It carries its own
			// TaAttendancePeriod with SN's id and code instead of the catalogue instance, and
			// IsBreak, BeginEventCode and AttendanceType are not set on it.
			taCalendarWorkDayDef4.Breaks.Add(new TaAttendanceInterval { AttType = TaIntervalType.Break, BeginInterval = new DateTime(2015, 1, 16, 22, 0, 0), EndInterval = new DateTime(2015, 1, 16, 22, 15, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = @"Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 4, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
			// A 20-minute break, 01:15 to 01:35, dated 2015-01-16. Together the two breaks last 35
			// minutes, and 8h less 35 minutes gives the 7h25m the PR test expects.
			taCalendarWorkDayDef4.Breaks.Add(new TaAttendanceInterval { AttType = TaIntervalType.Break, BeginInterval = new DateTime(2015, 1, 16, 1, 15, 0), EndInterval = new DateTime(2015, 1, 16, 1, 35, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = @"Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 4, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
			_employee.Calendar.CalendarDays.Add(taCalendarWorkDayDef4);

			// The catalogue does not depend on the employee; it is filled here so that every setup
			// rebuilds it as well.
			setupAttendanceTypes();

			// Three events: an exit, an entry and an exit, in time order.
			_events = new List<TaEvent>();
			// An exit at 06:04:40 on the 16th with no entry before it in the list; it falls a day
			// before the shift's end and outside DayDefBegin to DayDefEnd.
			_events.Add(new TaEvent() { EventID = 299, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = @"2", Address = 2, Name = @"Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 16, 6, 4, 40), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = @"Wyjście" } });
			// An entry at 21:50:30, 9.5 minutes before StartWork; from here to the 06:00 exit is
			// 8h09m30s, against the 8h10m total time expected below.
			_events.Add(new TaEvent() { EventID = 320, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = @"1", Address = 1, Name = @"Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 16, 21, 50, 30), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = @"Wejście" } });
			// An exit at exactly EndWork, 06:00 on the 17th, which closes the night's presence.
			_events.Add(new TaEvent() { EventID = 322, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = @"2", Address = 2, Name = @"Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 17, 6, 0, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = @"Wyjście" } });

			// No absences, so every absence type in the catalogue stays unused.
			_absences = new List<TaAbsence>();

			// No holidays, so only the day of the week could produce Sunday or holiday time.
			_holidays = new List<TaHoliday>();
		}


		/// <summary>
		/// Calculated work time is expected at 8h, the shift length, not the longer presence that
		/// starts at 21:50:30.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsWorkTimeOK()
		{
			// Rebuilt in each test because NUnit by default shares one fixture instance across the
			// tests of this class.
			SetupEmployee();

			SetupTest();

			// The calculation runs before any WorkHistory() getter is read; every test keeps this
			// order.
			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), calcTimePeriod);
		}



		/// <summary>
		/// Total time is expected at 8h10m, while the raw span between the 21:50:30 entry and the
		/// 06:00 exit is 8h09m30s.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsTotalTimeOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan timePeriod = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 10, 0), timePeriod);
		}



		/// <summary>
		/// PR time is expected at 7h25m, that is 8h minus the 15- and 20-minute breaks of the day
		/// definition.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsWorkTimeAttendanceOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 25, 0), calcTimePeriod);
		}



		/// <summary>
		/// Night time is expected at 8h because the shift and the 22:00 to 06:00 night window cover
		/// the same hours.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsNightTimeOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan nightTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(8, 0, 0), nightTime);
		}



		/// <summary>
		/// The overtime sum is expected at zero: the exit matches EndWork, and the day definition
		/// lists no overtime intervals.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan overtimeSum = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeSum);
		}



		/// <summary>
		/// Each N test reads one overtime code by its Code value from the catalogue; all five are
		/// expected at zero, like the overtime sum.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN1OK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan overtimeCalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeCalcTimePeriod);
		}



		/// <summary>
		/// Same check as N1 for code N2.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN2OK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan overtimeCalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeCalcTimePeriod);
		}



		/// <summary>
		/// Same check as N1 for code N3.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN3OK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan overtimeCalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeCalcTimePeriod);
		}



		/// <summary>
		/// Same check as N1 for code N4.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN4OK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan overtimeCalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeCalcTimePeriod);
		}



		/// <summary>
		/// Same check as N1 for code N5.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN5OK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan overtimeCalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeCalcTimePeriod);
		}



		/// <summary>
		/// Expected zero: _holidays is empty and the shift runs from Friday 22:00 to Saturday
		/// 06:00.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsSunAndholidayOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan sunAndHolidays = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), sunAndHolidays);
		}



		/// <summary>
		/// Expected zero, in line with the entry at 21:50:30, before StartWork at 22:00.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsDelaysOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan delays = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), delays);
		}



		/// <summary>
		/// Expected zero, in line with the exit at 06:00:00, equal to EndWork.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsEarlierExitsOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(this.WorkPeriod);
			TimeSpan earlierExits = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), earlierExits);
		}
	}
}

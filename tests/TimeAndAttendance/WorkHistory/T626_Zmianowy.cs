/*
 * Checks the time totals computed for one employee on two consecutive two-shift calendar days,
 * with a single entry and a single exit on the second day. SetupEmployee fills the private fields
 * with the employee, the calendar, the attendance-type table, the two events and empty absence and
 * holiday lists. SetupTest then wraps those fields into a new WorkPeriod. Every test runs that
 * pair in that order, passes the period to CalculationEngine.CalculateWorkResults, and reads one
 * total back through CalculationEngine.WorkHistory(), so each test covers one figure from the same
 * run: worked, attendance, night, overtime, Sunday/holiday, delay or early-exit time.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// NUnit runs every [Test] method on one shared instance of this fixture by default, so each
	/// test rebuilds all of its fields itself rather than relying on what an earlier test left
	/// behind.
	/// </summary>
	[TestFixture]
	public class T626_Zmianowy : TestBase
	{
		/// <summary>
		/// SetupEmployee fills all of these fields; SetupTest only copies them into WorkPeriod.
		/// </summary>
		private TaEmployee _employee = null;
		/// <summary>
		/// The input handed to CalculationEngine.CalculateWorkResults; each SetupTest call replaces
		/// it with a new object.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; } 
		/// <summary>
		/// Both bounds stay at DateTime.MinValue until SetupEmployee runs. SetupTest subtracts a
		/// day from the lower bound, and AddDays(-1) on MinValue throws
		/// ArgumentOutOfRangeException, so SetupEmployee must always come first.
		/// </summary>
		private DateTime _fromDateTime = DateTime.MinValue;
		private DateTime _toDateTime = DateTime.MinValue;
		/// <summary>
		/// Holidays and absences end up as empty lists, not null; events and attendance types carry
		/// the scenario's data.
		/// </summary>
		private List<TaHoliday> _holidays;
		private List<TaEvent> _events;
		private List<TaAbsence> _absences;
		private List<TaAttendancePeriod> _attendancetypes;

		/// <summary>
		/// Adds nothing to the TestBase construction; all test data is built per test instead.
		/// </summary>
		public T626_Zmianowy()
			: base()
		{
		}

		/// <summary>
		/// Builds a fresh WorkPeriod from the current fields. The window is widened by one day on
		/// each side: it starts at midnight one day before the first calendar day, and it ends at
		/// midnight after the second calendar day, which still covers the 18:08 exit.
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null) WorkPeriod = null;
			
			// The lists are assigned by reference, so the period holds the same list objects as
			// the fields.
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
		/// Runs the same setup pair the tests use, in the required order, and leaves WorkPeriod
		/// ready for a calculation.
		/// </summary>
		public void InitializaData()
		{
			// Must come before SetupTest, because the period is built from the fields this call
			// fills.
			SetupEmployee();
			SetupTest();
		}

		/// <summary>
		/// Creates a new list on every call, so repeated setups never append duplicates. The table
		/// holds 33 entries, with each AttendanceTypeId from 1 to 33 used once, but they are not
		/// added in id order.
		/// </summary>
		private void setupAttendanceTypes()
		{
			_attendancetypes = new List<TaAttendancePeriod>();


			// PR and PP are the entries the scenario's two events line up with. PR's BeginEventId
			// 1 and BeginEventCode 0 equal the entry event's EventTypeId and EventCode. PP's 2 and
			// 16 equal the exit event's.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			// Among the attendance entries, only SN, PO and US2 set IsBreak. Of those three, only
			// PO has ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDZAS });
			// N1 to N5 are the only five entries typed NADGODZINY. The overtime tests query each
			// of them by its Code and expect zero.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NADGODZINY });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NADGODZINY });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NADGODZINY });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NADGODZINY });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NADGODZINY });

			// From here on, every entry is an Absence period typed REDABSENCE, with BeginEventId
			// and BeginEventCode both -1. The attendance entries above all use codes of zero or
			// more, so no absence shares an event code with them.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			// NN and UB are the only absences with ToWorkTime false; UB, unlike NN, also has
			// Holiday true.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.REDABSENCE });
		}

		/// <summary>
		/// Fills every test field in one pass. Because it assigns new objects on each call, every
		/// test starts from identical data whatever ran before it on the shared fixture.
		/// </summary>
		private void SetupEmployee()
		{
			// Midnight of two consecutive days. These are the same days defined in the calendar
			// below, and they are the base for the widened window in SetupTest.
			_fromDateTime = new DateTime(2015, 1, 27);
			_toDateTime = new DateTime(2015, 1, 28);

			// CalendarDays starts empty and receives the two day definitions built next, in date
			// order.
			_employee = new TaEmployee
			{
				EmployeeId = 9,
				EmployeeTaid = "754",
				LastName = "Morgan",
				FirstName = "Toby",
				Calendar = new TaCalendar
				{
					CalendarId = 0,
					CalendarName = "Kalendarz_001",
					CalendarYear = 2015,
					CalendarDays = new List<TaCalendarWorkDayDef>()
				},
				Groupid = 6,
				EmploymentDate = DateTime.MinValue,
				DismissDate = DateTime.MinValue
			};

			// First day: a WorkDay of shift type with two shifts, the first beginning at 05:00.
			// Both precision flags are false, so the 30 and 15 precision values are present but
			// not enabled. WorkHoursNorm is zero, and no breaks, overtimes, manual shifts or
			// constraints are given.
			TaCalendarWorkDayDef _aDayDef = new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015, 1, 27),
				DayDefinitionId = 5059,
				Code = "2Z",
				Name = "Dwuzmianowy",
				ColorCode = -16728065,
				WorkDayType = TaWorkDayType.WorkDay,
				WorkingTimeType = TaWorkingTimeType.Shift,
				DayDefBegin = DateTime.MinValue,
				DayDefEnd = DateTime.MinValue,
				StartWork = new DateTime(2000, 1, 1),
				EndWork = new DateTime(2000, 1, 2),
				TimeForExit = 0,
				LaterExitTime = DateTime.MinValue,
				EarlierEntryTime = DateTime.MinValue,
				OvertimeCalcType = 0,
				WorkHoursNorm = TimeSpan.Zero,	
				NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
				NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
				NumberOfShifts = 2,
				BegFirstShiftDate = new DateTime(2015, 1, 27, 5, 0, 0),
				BegEndWorkHour = new DateTime(2000, 1, 1),
				BeginWorkPrecisionEnabled = false,
				EndWorkPrecisionEnabled = false,
				BeginWorkPrecision = 30,
				EndWorkPrecision = 15,
				BeginWorkMargin = 5,
				EndWorkMargin = 3,
				DelayAfterTime = DateTime.MinValue,
				EarlierExitBeforeTime = DateTime.MinValue,
				SundayAndHolidayStartTime = new TimeSpan(5,0,0),
				Breaks = new List<TaAttendanceInterval>(),
				Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(),
				ListNormativeMinConstraints = new List<TaConstraint>(),
				ListNormativeMaxConstraints = new List<TaConstraint>(),
			};

			// The local variable is reassigned below; that leaves the object already added to the
			// list unchanged.
			_employee.Calendar.CalendarDays.Add(_aDayDef);

			// Second day: identical settings except its own DayDefinitionId, WorkDayDate and
			// first-shift begin. Its night window is 22:00 to 06:00, where the end time of day is
			// earlier than the start.
			_aDayDef = new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015, 1, 28),
				DayDefinitionId = 5060,
				Code = "2Z",
				Name = "Dwuzmianowy",
				ColorCode = -16728065,
				WorkDayType = TaWorkDayType.WorkDay,
				WorkingTimeType = TaWorkingTimeType.Shift,
				DayDefBegin = DateTime.MinValue,
				DayDefEnd = DateTime.MinValue,
				StartWork = new DateTime(2000, 1, 1),
				EndWork = new DateTime(2000, 1, 2),
				TimeForExit = 0,
				LaterExitTime = DateTime.MinValue,
				EarlierEntryTime = DateTime.MinValue,
				OvertimeCalcType = 0,
				WorkHoursNorm = TimeSpan.Zero,
				NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
				NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
				NumberOfShifts = 2,
				BegFirstShiftDate = new DateTime(2015, 1, 28, 5, 0, 0),
				BegEndWorkHour = new DateTime(2000, 1, 1),
				BeginWorkPrecisionEnabled = false,
				EndWorkPrecisionEnabled = false,
				BeginWorkPrecision = 30,
				EndWorkPrecision = 15,
				BeginWorkMargin = 5,
				EndWorkMargin = 3,
				DelayAfterTime = DateTime.MinValue,
				EarlierExitBeforeTime = DateTime.MinValue,
				SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
				Breaks = new List<TaAttendanceInterval>(),
				Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(),
				ListNormativeMinConstraints = new List<TaConstraint>(),
				ListNormativeMaxConstraints = new List<TaConstraint>(),
			};

			// The calendar now holds exactly two days, both with WorkDayType.WorkDay.
			_employee.Calendar.CalendarDays.Add(_aDayDef);

			// Fills _attendancetypes, which SetupTest hands to the period as AttendanceTypes.
			setupAttendanceTypes();


			// The only two events, both on the second calendar day; the first day has none.
			_events = new List<TaEvent>();

			// Entry at 05:48:50. That is 48 min 50 s after the 05:00 first-shift begin for that
			// day, and 11 min 10 s before the 06:00 end of night time.
			_events.Add(new TaEvent() { EventID = 569, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 5, 48, 50), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
			// Exit at 18:08:00. The span from entry to exit is 12 h 19 min 10 s, which is 50 s
			// short of the 12 h 20 min the tests expect.
			_events.Add(new TaEvent() { EventID = 591, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 18, 8, 00), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });


			// Empty lists rather than null, so the period receives no absences and no holidays.
			_absences = new List<TaAbsence>() { };
			_holidays = new List<TaHoliday>() { };

		}


        /// <summary>
        /// Total calculated work time for the scenario. The expected 12 h 20 min, like the 12 min
        /// night-time figure below, equals the raw span (12 h 19 min 10 s, and 11 min 10 s for
        /// night time) rounded up to the next whole minute.
        /// </summary>
        [Test]
		public void TobyMorgan2015_01_27_2015_01_28IsWorkTimeOK()
		{
			// SetupTest reads the fields this call fills, so swapping the two calls would throw on
			// the MinValue bound.
			SetupEmployee();
			SetupTest();
			// WorkHistory() is read only after CalculateWorkResults has run; every test repeats
			// this sequence on a freshly built period.
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _workResultSpan = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			Assert.AreEqual(new TimeSpan(12, 20, 0), _workResultSpan);
		}

		/// <summary>
		/// Same run, read through GetTimePeriod instead of GetCalcTimePeriod. For this data, the
		/// test fixes both at the same 12 h 20 min.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _totalworkResultSpan = CalculationEngine.WorkHistory().GetTimePeriod();
			Assert.AreEqual(new TimeSpan(12, 20, 0), _totalworkResultSpan);
		}

		/// <summary>
		/// Sums the time filed under the code "PR", the entry whose event ids equal those of the
		/// entry event. The whole 12 h 20 min is expected under it.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _workAttendanceResultSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			Assert.AreEqual(new TimeSpan(12, 20, 0), _workAttendanceResultSpan);
		}

		/// <summary>
		/// Night time: the only part of the stay inside the 22:00 to 06:00 window runs from
		/// 05:48:50 to 06:00.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _nightResultSpan = CalculationEngine.WorkHistory().GetNightTime();
			Assert.AreEqual(new TimeSpan(0, 12, 0), _nightResultSpan);
		}

		/// <summary>
		/// The overall overtime sum is expected to be zero for this stay, even though WorkHoursNorm
		/// is zero on both days.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _overtimeResultSpan = CalculationEngine.WorkHistory().GetOvertimesSum();
			Assert.AreEqual(new TimeSpan(0, 0, 0), _overtimeResultSpan);
		}

		/// <summary>
		/// Zero expected under N1, the first of the five NADGODZINY codes.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _n1ResultSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			Assert.AreEqual(new TimeSpan(0, 0, 0), _n1ResultSpan);
		}

		/// <summary>
		/// Same check under N2.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _n2ResultSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			Assert.AreEqual(new TimeSpan(0, 0, 0), _n2ResultSpan);
		}

		/// <summary>
		/// Same check under N3.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _n3ResultSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			Assert.AreEqual(new TimeSpan(0, 0, 0), _n3ResultSpan);
		}

		/// <summary>
		/// Same check under N4.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _n4ResultSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			Assert.AreEqual(new TimeSpan(0, 0, 0), _n4ResultSpan);
		}

		/// <summary>
		/// Same check under N5, the last of the five overtime codes.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _n5ResultSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			Assert.AreEqual(new TimeSpan(0, 0, 0), _n5ResultSpan);
		}

		/// <summary>
		/// The holiday list is empty and both calendar days are of type WorkDay; the Sunday and
		/// holiday sum is expected to be zero.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _sunAndHolidayResultSpan = CalculationEngine.WorkHistory().GetSunAndHolidays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), _sunAndHolidayResultSpan);
		}

		/// <summary>
		/// The delay sum for the same run is expected to be zero. DelayAfterTime is
		/// DateTime.MinValue on both calendar days.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _delaysResultSpan = CalculationEngine.WorkHistory().GetDelays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), _delaysResultSpan);
		}

		/// <summary>
		/// Early exits are expected to be zero. EarlierExitBeforeTime is DateTime.MinValue on both
		/// days, and the 18:08 exit is the last event.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_27_2015_01_28IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan _earlierResultSpan = CalculationEngine.WorkHistory().GetEarlierExits();
			Assert.AreEqual(new TimeSpan(0, 0, 0), _earlierResultSpan);
		}

	}
}

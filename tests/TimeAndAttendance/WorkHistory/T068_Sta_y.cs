/*
 * Runs an NUnit scenario for one employee on a single 12-hour night shift, from 2015-01-12 18:00
 * to 2015-01-13 06:00, and checks each figure the calculation engine gives for it. SetupEmployee
 * fills the shared fields with the employee, one calendar day, the attendance type catalogue and
 * three clock events. SetupTest then wraps those fields into WorkPeriod, so the two must run in
 * that order. Each test rebuilds the data, runs CalculateWorkResults on WorkPeriod and compares
 * one total read from WorkHistory() with a fixed TimeSpan. The events hold an early entry and a
 * business exit in mid-shift, and the closing exit is flagged deleted.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// NUnit by default shares one fixture instance across its tests, so these instance fields
	/// would carry over between tests; each test therefore rebuilds them instead of relying on
	/// another test's leftovers.
	/// </summary>
	[TestFixture]
	public class T068_Stały : TestBase
	{
		/// <summary>
		/// Built in SetupEmployee; the same object is also set as AnEmployee on every event, so the
		/// period and its events point at one employee.
		/// </summary>
		private TaEmployee _employee;
		/// <summary>
		/// Midnight of the shift's start day, 2015-01-12; SetupTest moves it one day earlier when
		/// building the period.
		/// </summary>
		private DateTime _fromDateTime;
		/// <summary>
		/// Midnight of the day the shift ends, 2015-01-13; SetupTest moves it one day later.
		/// </summary>
		private DateTime _toDateTime;
		/// <summary>
		/// Stays empty in this scenario; the Sunday-and-holiday test expects zero.
		/// </summary>
		private List<TaHoliday> _holidays;
		/// <summary>
		/// Three clock events, filled in SetupEmployee in the order entry, deleted exit, business
		/// exit, which is not time order.
		/// </summary>
		private List<TaEvent> _events;
		/// <summary>
		/// Stays empty, so no absence period is supplied to the calculation.
		/// </summary>
		private List<TaAbsence> _absences;
		/// <summary>
		/// Attendance and absence type catalogue; its BeginEventId and BeginEventCode pairs are the
		/// values the event types below reuse.
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

		/// <summary>
		/// Input to CalculationEngine.CalculateWorkResults; replaced with a new object on every
		/// SetupTest call.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; }

		/// <summary>
		/// Reads every field set by SetupEmployee, so SetupEmployee must run first: with
		/// _fromDateTime still at DateTime.MinValue, AddDays(-1) throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null) WorkPeriod = null;

			// The window becomes 2015-01-11 00:00 to 2015-01-14 00:00, so the day definition's
			// 17:00 to 07:00 span and every event fall well inside it.
			WorkPeriod = new TaWorkPeriod
				{
					Employee = _employee,
					FromDateTime = _fromDateTime.AddDays(-1),
					ToDateTime = _toDateTime.AddDays(+1),
					Holidays = _holidays,
					EventsList = _events,
					Absences = _absences,
					AttendanceTypes = _attendancetypes
				};
		}

		/// <summary>
		/// Runs the same two setup steps, in the same order, that each test calls itself.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}

		/// <summary>
		/// Rebuilds the catalogue from scratch on every call, so repeated setups never add
		/// duplicate entries.
		/// </summary>
		private void setupAttendanceTypes()
		{
			_attendancetypes = new List<TaAttendancePeriod>();
			// PR has BeginEventId 1 and BeginEventCode 0, the same pair as the entry event type at
			// 17:40; the PR sum test expects 5h01m.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			// PP has BeginEventId 2 and BeginEventCode 16, the same pair as the exit event type,
			// whose only event is flagged deleted.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			// WSZ has BeginEventId 18 and BeginEventCode 150, the same pair as the event at 23:01.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			// AttendanceTypeId values are not in ascending order here (31 and 32 come before 26),
			// so nothing here depends on list position matching the id.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TimePresence });
			// N1 to N5 are the only entries with AttendanceType Overtime; the N1 to N5 tests and
			// the overtime sum test all expect zero.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.WorkHours, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
			// Absence types use -1 for BeginEventId and BeginEventCode, so none of them shares a
			// pair with any event type in this scenario.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
		}

		/// <summary>
		/// Sets every shared field except WorkPeriod and calls setupAttendanceTypes, so a single
		/// call prepares all of SetupTest's inputs.
		/// </summary>
		private void SetupEmployee()
		{
			// The two dates are one day apart, matching a night shift that starts on the 12th and
			// ends on the 13th.
			_fromDateTime = new DateTime(2015, 01, 12, 0, 0, 0);
			_toDateTime = new DateTime(2015, 01, 13, 0, 0, 0);

			// EmploymentDate and DismissDate are DateTime.MinValue; the calendar starts with an
			// empty CalendarDays list that gets one day below.
			_employee = new TaEmployee
				{
					EmployeeId = 9,
					EmployeeTaid = "754",
					LastName = "Testowy",
					FirstName = "Jan",
					Calendar = new TaCalendar
						{
							CalendarId = 8,
							CalendarName = "[8] Produkcja IV",
							CalendarYear = 2015,
							CalendarDays = new List<TaCalendarWorkDayDef>()
						},
					Groupid = 6,
					EmploymentDate = DateTime.MinValue,
					DismissDate = DateTime.MinValue
				};
			// StartWork 18:00 to EndWork 06:00 is 12h, equal to WorkHoursNorm and to the work-time
			// test's expected value. DayDefBegin and DayDefEnd add one hour on each side (17:00 to
			// 07:00). The night window 22:00 to 06:00 spans 8h across midnight and lies wholly
			// inside the shift, matching the expected night time. Its date part, 2000-01-01,
			// differs from the work day. Both precision flags are false, so the precision values
			// 30 and 15 are set but disabled.
			var cwdd0 = new TaCalendarWorkDayDef
				{
					WorkDayDate = new DateTime(2015, 01, 12, 0, 0, 0),
					DayDefinitionId = 2132,
					Code = "ZII",
					Name = "Zmiana 18:00 - 06:00",
					ColorCode = -7722014,
					WorkDayType = TaWorkDayType.Work,
					WorkingTimeType = TaWorkingTimeType.Regural,
					DayDefBegin = new DateTime(2015, 01, 12, 17, 0, 0),
					DayDefEnd = new DateTime(2015, 01, 13, 7, 0, 0),
					StartWork = new DateTime(2015, 01, 12, 18, 0, 0),
					EndWork = new DateTime(2015, 01, 13, 6, 0, 0),
					TimeForExit = 0,
					LaterExitTime = DateTime.MinValue,
					EarlierEntryTime = DateTime.MinValue,
					OvertimeCalcType = 0,
					WorkHoursNorm = new TimeSpan(12, 0, 0),
					NightTimeBegin = new DateTime(2000, 01, 01, 22, 0, 0),
					NightTimeEnd = new DateTime(2000, 01, 01, 06, 0, 0),
					NumberOfShifts = 0,
					BegFirstShiftDate = new DateTime(2015, 01, 12, 0, 0, 0),
					BegEndWorkHour = new DateTime(2000, 01, 01, 17, 0, 0),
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
					ListNormativeMaxConstraints = new List<TaConstraint>()
				};
			// The calendar holds only this day, so the 2015-01-12 shift is the only scheduled work
			// in the widened window.
			_employee.Calendar.CalendarDays.Add(cwdd0);

			// Called here so a single SetupEmployee call refreshes the attendance types along with
			// the other fields.
			setupAttendanceTypes();

			// Event dates in list order: 12th 17:40:10, 13th 06:17:10, 12th 23:01:00.
			_events = new List<TaEvent>();
			// Entry 19m50s before StartWork at 18:00; the delays test expects zero.
			_events.Add(new TaEvent { EventID = 179, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 01, 12, 17, 40, 10), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
			// The only exit-type event is flagged IsDeleted, and every expected figure in the
			// tests ends at 06:00, not at 06:17.
			_events.Add(new TaEvent { EventID = 194, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 01, 13, 6, 17, 10), IsDeleted = true, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
			// Event type 18 with code 150 is the business exit with automatic closing at 23:01,
			// 5h01m after StartWork.
			_events.Add(new TaEvent { EventID = 691, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 01, 12, 23, 01, 00), IsDeleted = false, TaType = new TaEventType { EventTypeId = 18, EventCode = 150, EventName = "Wyjście służbowe z automatycznym zamknięciem" } });

			// Both lists are empty but not null, so the period gets empty collections.
			_absences = new List<TaAbsence>();
			_holidays = new List<TaHoliday>();
		}

		/// <summary>
		/// The expected 12h equals WorkHoursNorm and the 18:00 to 06:00 span, even though no
		/// undeleted exit closes the day.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsWorkTimeOK()
		{
			// Every test repeats both setup steps so it does not depend on the state or order of
			// other tests.
			SetupEmployee();

			SetupTest();

			// The calculation runs on the new WorkPeriod before any result is read from
			// WorkHistory().
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetCalcTimePeriod();

			Assert.AreEqual(new TimeSpan(12, 0, 0), time4Compare);
		}

		/// <summary>
		/// The expected 12h20m is the span from 17:40, the entry's minute, to 06:00. The entry's
		/// seconds would give 12h19m50s instead.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsTotalTimeOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetTimePeriod();

			Assert.AreEqual(new TimeSpan(12, 20, 0), time4Compare);
		}

		/// <summary>
		/// The expected 5h01m for PR is the span from StartWork 18:00 to the business exit at
		/// 23:01, not from the 17:40 entry.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsWorkTimeAttendanceOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

			Assert.AreEqual(new TimeSpan(5, 1, 0), time4Compare);
		}

		/// <summary>
		/// The expected 8h is the full 22:00 to 06:00 night window set on the calendar day.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsNightTimeOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetNightTime();

			Assert.AreEqual(new TimeSpan(8, 0, 0), time4Compare);
		}

		/// <summary>
		/// The expected zero overtime fits a shift whose expected figures stay within the 18:00 to
		/// 06:00 span and the 12h norm.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsOvertimeOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetOvertimesSum();

			Assert.AreEqual(new TimeSpan(0, 0, 0), time4Compare);
		}

		/// <summary>
		/// Each N-code test reads the PR-style sum for one overtime code; N1 is expected to be
		/// zero.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsOvertimeN1OK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

			Assert.AreEqual(new TimeSpan(0, 0, 0), time4Compare);
		}

		/// <summary>
		/// Same check as N1 for code N2.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsOvertimeN2OK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

			Assert.AreEqual(new TimeSpan(0, 0, 0), time4Compare);
		}

		/// <summary>
		/// Same check as N1 for code N3.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsOvertimeN3OK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

			Assert.AreEqual(new TimeSpan(0, 0, 0), time4Compare);
		}

		/// <summary>
		/// Same check as N1 for code N4.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsOvertimeN4OK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

			Assert.AreEqual(new TimeSpan(0, 0, 0), time4Compare);
		}

		/// <summary>
		/// Same check as N1 for code N5.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsOvertimeN5OK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

			Assert.AreEqual(new TimeSpan(0, 0, 0), time4Compare);
		}

		/// <summary>
		/// 2015-01-12 is a Monday and the holiday list is empty; SundayAndHolidayStartTime 5:00 is
		/// set but the test expects zero.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsSunAndholidayOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetSunAndHolidays();

			Assert.AreEqual(new TimeSpan(0, 0, 0), time4Compare);
		}

		/// <summary>
		/// The entry at 17:40:10 comes before StartWork 18:00, and zero delay is expected.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsDelaysOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetDelays();

			Assert.AreEqual(new TimeSpan(0, 0, 0), time4Compare);
		}

		/// <summary>
		/// No undeleted exit falls before EndWork 06:00 other than the business exit, and zero
		/// earlier exits is expected.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_12_2015_01_13IsEarlierExitsOK()
		{
			SetupEmployee();

			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var time4Compare = CalculationEngine.WorkHistory().GetEarlierExits();

			Assert.AreEqual(new TimeSpan(0, 0, 0), time4Compare);
		}
	}
}

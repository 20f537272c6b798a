/*
 * NUnit tests for one employee's three-shift work day: the fixture builds gate events and a
 * calendar, runs the calculation engine over them, and checks the worked, night, overtime,
 * holiday, delay and early-exit totals. SetupEmployee fills the private fields with the dates, the
 * employee and calendar day, the attendance types, the events and empty absence and holiday lists.
 * SetupTest then packs those fields into the WorkPeriod property. Each test calls the two in that
 * order, passes WorkPeriod to CalculationEngine.CalculateWorkResults, and reads one figure back
 * through CalculationEngine.WorkHistory(). Every test uses the same data and asserts a different
 * result, so a change to the shared setup can affect them all.
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	using System;
	using Values = Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
	using System.Collections.Generic;
	using NUnit.Framework;

	/// <summary>
	/// Shift work calculation tests.
	/// </summary>
	[TestFixture]
	public class T605_Zmianowy : TestBase
	{
		/// <summary>
		/// Employee
		/// </summary>
		private TaEmployee _employee = null;

		/// <summary>
		/// From date time
		/// </summary> 
		private DateTime _fromDateTime;

		/// <summary>
		/// To date time
		/// </summary> 
		private DateTime _toDateTime;

		/// <summary>
		/// Holidays
		/// </summary> 
		private List<Values.TaHoliday> _holidays;

		/// <summary>
		/// Events
		/// </summary> 
		private List<Values.TaEvent> _events;

		/// <summary>
		/// Absences
		/// </summary> 
		private List<Values.TaAbsence> _absences;

		/// <summary>
		/// Attendance types
		/// </summary> 
		private List<Values.TaAttendancePeriod> _attendancetypes;

		/// <summary>
		/// Work Period
		/// </summary> 
		public TaWorkPeriod WorkPeriod
		{
			// Holds the period SetupTest builds from the private fields; each test hands it to
			// CalculationEngine.CalculateWorkResults after setup, and SetupTest replaces it on
			// every call.
			get;
			set;
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public T605_Zmianowy()
		{
		}

		/// <summary>
		/// Setup Test
		/// </summary>
		private void SetupTest()
		{
			// The new period reads the fields as they are now, so SetupEmployee must run first.
			// Otherwise the lists are null, and _fromDateTime is default(DateTime), which is
			// DateTime.MinValue, so AddDays(-1) throws ArgumentOutOfRangeException.
			if (WorkPeriod != null)
			{
				WorkPeriod = null;
			}

			// The window is widened by one day on each side. With the dates from SetupEmployee it
			// runs from the day before the first day to the day after the second day, so every
			// event time lies strictly inside it.
			WorkPeriod = new TaWorkPeriod()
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
		/// Инициализация данных
		/// </summary> 
		public void InitializaData()
		{
			// Same order the tests use: the fields first, then the WorkPeriod built from them.
			SetupEmployee();
			SetupTest();
		}

		/// <summary>
		/// Builds the attendance-type table the engine gets through WorkPeriod.AttendanceTypes.
		/// Entries are looked up neither by position nor by sorted id: ids run 1 to 13, then 31,
		/// 32, 26 to 30, 14 to 25 and 33.
		/// </summary>
		private void setupAttendanceTypes()
		{
			// A fresh list on each call, so calling SetupEmployee again replaces the table instead
			// of adding duplicate entries.
			_attendancetypes = new List<TaAttendancePeriod>();

			// PR has BeginEventCode 0, the code carried by the entry events in SetupEmployee, and
			// its Code is the "PR" string that the attendance test queries.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			// PP has BeginEventCode 16, the code carried by the exit events, and is the only
			// event-started job type with ToWorkTime false besides PO and ZP.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			// SN, PO and US2 are the only entries with IsBreak true. Of these, PO alone has
			// ToWorkTime false, so the list holds breaks both inside and outside work time.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_JOB });
			// N1 to N5 are the only entries of type AT_OVERTIME. Their Code values are the strings
			// the N1 to N5 tests pass to GetAttendanceSumCalcTimePeriod.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_OVERTIME });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_OVERTIME });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_OVERTIME });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_OVERTIME });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.LongTime, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_OVERTIME });
			// From here on every entry is of PeriodType Absence and AT_UNSOLICITED, with -1 as
			// BeginEventId and BeginEventCode, a code no event in this file carries.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			// ONC is the first entry with Holiday true. Every later entry except KR and CH also
			// has Holiday true.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			// UB is the only absence entry that is a holiday but has ToWorkTime false. NN is the
			// only other absence entry with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
			// CH ends the list with id 33, the highest id, and has Holiday false.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AT_UNSOLICITED });
		}

		/// <summary>
		/// Employee
		/// </summary> 
		private void SetupEmployee()
		{
			// A two-day range: the first day, with the calendar entry below, and the following
			// day, on which the overnight stay ends. SetupTest widens it by a day each way.
			_fromDateTime = new DateTime(2015, 1, 27);
			_toDateTime = new DateTime(2015, 1, 28);

			// The employee starts with an empty CalendarDays list that is filled below.
			// CalendarYear comes from the start date. EmploymentDate falls before the range, and
			// DismissDate is DateTime.MinValue.
			_employee = new TaEmployee()
			{
				EmployeeId = 3,
				EmployeeTaid = "004",
				LastName = "Doe",
				FirstName = "John",
				Calendar = new TaCalendar() { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = _fromDateTime.Year, CalendarDays = new List<TaCalendarWorkDayDef>() },
				Groupid = 3,
				EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
				DismissDate = DateTime.MinValue
			};

			// The only calendar day defined, a Work day of type Shift3 on the first day. The
			// following day has no entry of its own.
			TaCalendarWorkDayDef zmiana3 = new TaCalendarWorkDayDef()
			{
				WorkDayDate = new DateTime(2015, 1, 27),
				DayDefinitionId = 2868,
				Code = "DR1",
				Name = "Dzień roboczy 3 zmiany",
				ColorCode = -7876870,
				WorkDayType = TaWorkDayType.Work,
				WorkingTimeType = TaWorkingTimeType.Shift3,
				DayDefBegin = DateTime.MinValue,
				DayDefEnd = DateTime.MinValue,
				StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
				EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
				TimeForExit = 0,
				LaterExitTime = DateTime.MinValue,
				EarlierEntryTime = DateTime.MinValue,
				OvertimeCalcType = 0,
				WorkHoursNorm = new TimeSpan(8, 0, 0),
				NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
				NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
				NumberOfShifts = 3,
				BegFirstShiftDate = new DateTime(2015, 01, 27, 6, 0, 0),
				BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false,
				EndWorkPrecisionEnabled = false,
				BeginWorkPrecision = 30,
				EndWorkPrecision = 30,
				BeginWorkMargin = 5,
				EndWorkMargin = 25,
				DelayAfterTime = DateTime.MinValue,
				EarlierExitBeforeTime = DateTime.MinValue,
				SundayAndHolidayStartTime = new TimeSpan(6, 00, 00),

				Breaks = new List<TaAttendanceInterval>(),
				Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(),
				ListNormativeMinConstraints = new List<TaConstraint>(),
				ListNormativeMaxConstraints = new List<TaConstraint>()
			};

			// Adds the day to the list created in the employee initializer above, which is reached
			// through _employee.Calendar.
			_employee.Calendar.CalendarDays.Add(zmiana3);


			// Built here so that any SetupTest call after SetupEmployee finds _attendancetypes
			// filled.
			setupAttendanceTypes();

			// Events are listed in time order. Exits carry EventCode 16 and entries EventCode 0,
			// matching the BeginEventCode of PP and PR.
			_events = new List<TaEvent>();

			// The first event is an exit at 07:21:10 on the first day. No entry comes before it in
			// the list.
			_events.Add(new TaEvent() { EventID = 546, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 27, 7, 21, 10), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
			// Entry at 21:50:10 on the first day, ten minutes before the 22:00 start of the night
			// window.
			_events.Add(new TaEvent() { EventID = 562, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 27, 21, 50, 10), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 000, EventName = "Wejście" } });
			// A second entry at 05:41:20 the next morning, with no exit between it and the
			// 21:50:10 entry.
			_events.Add(new TaEvent() { EventID = 564, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 5, 41, 20), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 000, EventName = "Wejście" } });
			// Exit at 06:23:00. From the 21:50:10 entry this is 2:09:50 to midnight plus 6:23:00,
			// which is 8:32:50, and the tests expect 8:33. The span also covers the whole 22:00 to
			// 06:00 night window.
			_events.Add(new TaEvent() { EventID = 571, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 6, 23, 0), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
			// The last event is an exit at 14:01:20 on the second day. It is the only event with
			// IsDeleted true.
			_events.Add(new TaEvent() { EventID = 582, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 14, 1, 20), IsDeleted = true, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });

			// The period carries no absences and no holidays.
			_absences = new List<TaAbsence>();
			_holidays = new List<TaHoliday>();
		}

		/// <summary>
		/// 2015-01-27:2015-01-28 IsWorkTimeOK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
		{
			// Each test rebuilds the fields and WorkPeriod from scratch with the same data, so the
			// fixture state is the same whatever order NUnit runs the tests in.
			SetupEmployee();
			SetupTest();

			// The calculation runs first. WorkHistory() is read only after it, to get the figure
			// this test checks.
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			object calcResTimePeriod = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			// Expected calculated time is 8:33, against the 8:32:50 span between the 21:50:10
			// entry and the 06:23:00 exit.
			Assert.AreEqual(new TimeSpan(8, 33, 00), calcResTimePeriod);
		}

		/// <summary>
		/// 2015-01-27:2015-01-28 IsTotalTimeOK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			object calcResTimePeriod = CalculationEngine.WorkHistory().GetTimePeriod();
			// The total time is expected to equal the calculated time above, 8:33.
			Assert.AreEqual(new TimeSpan(8, 33, 00), calcResTimePeriod);
		}

		/// <summary>
		/// 2015-01-27:2015-01-28 IsWorkTimeAttendanceOK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// All 8:33 is expected under the PR code, the type whose BeginEventCode 0 matches the
			// entry events.
			TimeSpan calcResTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			Assert.AreEqual(new TimeSpan(8, 33, 00), calcResTime);
		}

		/// <summary>
		/// 2015-01-27:2015-01-28 IsNightTimeOK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			object calcResTimePeriod = CalculationEngine.WorkHistory().GetNightTime();
			// Expected night time is the full 8-hour 22:00 to 06:00 window, which the stay covers
			// from before its start to after its end.
			Assert.AreEqual(new TimeSpan(8, 00, 00), calcResTimePeriod);
		}

		/// <summary>
		/// IsOvertimeOK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_02_2015_01_02IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			object calcResTimePeriod = CalculationEngine.WorkHistory().GetOvertimesSum();
			// The 8:33 worked is 33 minutes over the 8-hour norm, yet the expected overtime sum is
			// zero.
			Assert.AreEqual(new TimeSpan(0, 0, 0), calcResTimePeriod);
		}

		/// <summary>
		/// IsOvertimeN1OK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_02_2015_01_02IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// N1 is queried by its Code string from the attendance-type table and expected to be
			// zero, consistent with the zero overtime sum.
			TimeSpan calcResTimePeriodN1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			Assert.AreEqual(new TimeSpan(0, 0, 0), calcResTimePeriodN1);
		}

		/// <summary>
		/// IsOvertimeN2OK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// N2 is expected to be zero as well.
			TimeSpan calcResTimePeriodN2 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			Assert.AreEqual(new TimeSpan(00, 0, 0), calcResTimePeriodN2);
		}

		/// <summary>
		/// IsOvertimeN3OK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// N3 is expected to be zero as well.
			TimeSpan calcResTimePeriodN3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			Assert.AreEqual(new TimeSpan(0, 0, 0), calcResTimePeriodN3);
		}

		/// <summary>
		/// IsOvertimeN4OK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// N4 is expected to be zero as well.
			TimeSpan calcResTimePeriodN4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			Assert.AreEqual(new TimeSpan(0, 0, 0), calcResTimePeriodN4);
		}

		/// <summary>
		/// IsOvertimeN5OK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// N5 is expected to be zero, so all five overtime types end up empty.
			TimeSpan calcResTimePeriodN5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			Assert.AreEqual(new TimeSpan(0, 0, 0), calcResTimePeriodN5);
		}

		/// <summary>
		/// IsSunAndholidayOK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// Expected zero. The only calendar day is of type Work and the holiday list is empty,
			// while SundayAndHolidayStartTime is set to 06:00.
			object calcResTimePeriod = CalculationEngine.WorkHistory().GetSunAndHolidays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), calcResTimePeriod);
		}

		/// <summary>
		/// IsDelaysOK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// Expected zero delays. DelayAfterTime is DateTime.MinValue and the begin margin is 5.
			object calcResTimePeriod = CalculationEngine.WorkHistory().GetDelays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), calcResTimePeriod);
		}

		/// <summary>
		/// IsEarlierExitsOK
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// Expected zero earlier exits. EarlierExitBeforeTime is DateTime.MinValue and the end
			// margin is 25.
			object calcResTimePeriod = CalculationEngine.WorkHistory().GetEarlierExits();
			Assert.AreEqual(new TimeSpan(0, 0, 0), calcResTimePeriod);
		}

	}
}

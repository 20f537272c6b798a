/*
 * Builds one employee's time-and-attendance scenario in memory and checks the figures a
 * calculation engine returns for one workday. That day has a 7:00–15:00 definition, and there is
 * an entry/exit pair on both that day and the day before. SetupEmployee fills the shared private
 * fields: the employee with a one-day calendar, the attendance-type catalogue, four events, and
 * empty absence and holiday lists. SetupTest then wraps those fields into WorkPeriod, so
 * SetupEmployee must run first. Every test repeats that pair, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults, and compares one aggregate read from
 * CalculationEngine.WorkHistory() with an expected TimeSpan.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// NUnit fixture whose tests each rebuild all scenario fields before calculating, so no test
	/// depends on values a previous test left in these fields.
	/// </summary>
	[TestFixture]
	public class T013_Staly : TestBase
	{
		/// <summary>
		/// Employee whose calendar holds the only day definition; the same instance is also
		/// referenced by every event's AnEmployee.
		/// </summary>
		private TaEmployee _employee;
		/// <summary>
		/// Start of the evaluated range; SetupTest widens it by one day backwards, so it must
		/// already be set to a real date, since DateTime.MinValue.AddDays(-1) throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private DateTime _fromDateTime;
		/// <summary>
		/// End of the evaluated range, equal to the start here so that a single day is evaluated;
		/// SetupTest widens it by one day forwards.
		/// </summary>
		private DateTime _toDateTime;
		/// <summary>
		/// Holiday list, left empty by SetupEmployee so that no day in the period is a holiday.
		/// </summary>
		private List<TaHoliday> _holidays;
		/// <summary>
		/// Raw entry and exit events; their EventCode values (0 and 16) match the BeginEventCode of
		/// the PR and PP attendance types in the catalogue.
		/// </summary>
		private List<TaEvent> _events;
		/// <summary>
		/// Absence list, left empty so the results come only from events and the day definition.
		/// </summary>
		private List<TaAbsence> _absences;
		/// <summary>
		/// Catalogue of attendance-period and absence types; tests query sums by the Code values
		/// defined here, such as "PR" or "N1".
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

		/// <summary>
		/// Input handed to the calculation engine; it is replaced on every SetupTest call rather
		/// than mutated.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; } 

		/// <summary>
		/// Copies the current field values into a new WorkPeriod. It reads fields that only
		/// SetupEmployee assigns, so calling it first would leave null lists and a MinValue date
		/// whose AddDays(-1) throws.
		/// </summary>
		private void SetupTest()
		{ 
			// Clears any WorkPeriod from an earlier test; the assignment below replaces it in
			// either case.
			if (WorkPeriod != null)
			{
				WorkPeriod = null;
			} 

			// The period runs from one day before the start to one day after the end. With start
			// and end on the same day, that covers three calendar days, so the previous day's
			// entry/exit pair falls inside it.
			WorkPeriod = new TaWorkPeriod()
			{
				Employee = _employee,
				FromDateTime = _fromDateTime.AddDays(-1),
				ToDateTime = _toDateTime.AddDays(1),
				Holidays = _holidays,
				EventsList = _events,
				Absences = _absences,
				AttendanceTypes = _attendancetypes,
			};
		}

		/// <summary>
		/// Runs the same two-step preparation each test performs inline, in the required order.
		/// </summary>
		public void InitializaData()
		{
			// Must come first: it assigns the dates, employee, events and catalogue that SetupTest
			// reads.
			SetupEmployee();
			// Builds WorkPeriod from the freshly assigned fields.
			SetupTest();
		}

		/// <summary>
		/// Fills the type catalogue in two groups. Attendance-period types each have their own
		/// begin event id and code, and Absence types carry -1 in both of those fields. Ids are not
		/// in list order (26–32 sit among the attendance periods), so lookups should go by id or
		/// code, not by position.
		/// </summary>
		private void setupAttendanceTypes()
		{
			//TaAttendancePeriodType.AttendancePeriod
			_attendancetypes = new List<TaAttendancePeriod>();
			// PR has BeginEventCode 0, the same code as the entry events, and counts toward work
			// time; the WorkTimeAttendance test expects its sum to be 6:00.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = unchecked((int)-4207141), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			// PP has BeginEventCode 16, the code carried by the exit events, and is the first type
			// here with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = unchecked((int)-1286), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = unchecked((int)-4565549), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			// SN is one of three types marked IsBreak (with PO and US2); unlike PO, it still
			// counts toward work time.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = unchecked((int)-10496), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Nothing });
			// PO is a break that does not count toward work time (ToWorkTime false, IsBreak true).
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = unchecked((int)-2448096), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Nothing });
			// ZP's BeginEventId (11) does not follow its AttendanceTypeId (6); the event ids and
			// type ids are numbered independently.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = unchecked((int)-38476), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = unchecked((int)-6987), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = unchecked((int)-2252579), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = unchecked((int)-11861886), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			// US2 is the only user-defined type marked IsBreak.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = unchecked((int)-989556), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Nothing });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = unchecked((int)-3851), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = unchecked((int)-1015680), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = unchecked((int)-329006), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = unchecked((int)-5658199), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = unchecked((int)-4684277), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing });
			// N1–N5 form the overtime group; all five use AdditionalsType.OvertimeHours1. N1 (id
			// 26) is the type referenced by the workday's overtime interval, and the tests expect
			// 2:00 under N1 and zero under N2–N5.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = unchecked((int)-657931), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeHours1 });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = unchecked((int)-1842205), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeHours1 });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = unchecked((int)-3618616), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeHours1 });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = unchecked((int)-9605779), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeHours1 });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = unchecked((int)-5526613), PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeHours1 });
			//TaAttendancePeriodType.Absence
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = unchecked((int)-16777216), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			// NU is an Absence type, like NN just before it. Absences use
			// AdditionalsType.WorkTimeNorm and -1 begin-event fields. They differ from each other
			// only in ToWorkTime (false for NN and UB) and the Holiday flag.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = unchecked((int)-1468806), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = unchecked((int)-12042869), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			// ONC is the first absence with Holiday set true; the leave types that follow, except
			// KR and CH, also set it.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = unchecked((int)-3308225), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = unchecked((int)-16777216), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = unchecked((int)-12799119), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = unchecked((int)-8355840), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = unchecked((int)-14634326), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = unchecked((int)-10510688), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = unchecked((int)-13676721), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			// UB is the only Holiday absence with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = unchecked((int)-16713062), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = unchecked((int)-6632142), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
			_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = unchecked((int)-5103070), PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTimeNorm });
		}

		/// <summary>
		/// Assigns every field the scenario uses. It builds the one-day range, the employee and its
		/// single calendar day with one overtime interval, the catalogue, two entry/exit pairs (the
		/// day before and the evaluated day), and empty absence and holiday lists.
		/// </summary>
		private void SetupEmployee()
		{
			// The evaluated day starts at midnight; together with the equal end value below, this
			// makes a one-day range.
			_fromDateTime = new DateTime(2013, 1, 9, 0, 0, 0, 0);
			// Same instant as the start; SetupTest adds the surrounding days, so the range does
			// not collapse to zero length.
			_toDateTime = new DateTime(2013, 1, 9, 0, 0, 0, 0);

			// The calendar starts with an empty CalendarDays list; the single day definition is
			// added to it further down, after its overtime interval is attached.
			_employee = new TaEmployee
			{
				EmployeeId = 1,
				EmployeeTaid = "002",
				LastName = "Nowicki",
				FirstName = "Marek",
				Calendar = new TaCalendar { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2013, CalendarDays = new List<TaCalendarWorkDayDef>() },
				Groupid = 1,
				EmploymentDate = DateTime.MinValue,
				DismissDate = DateTime.MinValue
			};
 
			// Day definition for the evaluated day. DayDefBegin/DayDefEnd carry full dates
			// (5:00–17:00 on that day). StartWork, EndWork and the night bounds use a placeholder
			// date in 2000, so only their time of day matters. Work runs 7:00–15:00, matching the
			// 8-hour WorkHoursNorm.
			TaCalendarWorkDayDef workDay = new TaCalendarWorkDayDef
				{ 
					WorkDayDate = new DateTime(2013, 1, 9, 0, 0, 0, 0),
					DayDefinitionId = 2263,
					Code = "DR7",
					Name = "Dzień roboczy 7-15",
					ColorCode = -12490271,
					WorkDayType = TaWorkDayType.WorkDay,
					WorkingTimeType = TaWorkingTimeType.HourlyAccountingPeriod,
					DayDefBegin = new DateTime(2013, 1, 9, 5, 0, 0),
					DayDefEnd = new DateTime(2013, 1, 9, 17, 0, 0),
					StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
					EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
					TimeForExit = 0,
					LaterExitTime = DateTime.MinValue,
					EarlierEntryTime = DateTime.MinValue,
					OvertimeCalcType = 1,
					WorkHoursNorm = new TimeSpan(8, 0, 0),
					NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
					NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
					NumberOfShifts = 0,
					BegFirstShiftDate = new DateTime(2013, 1, 9, 0, 0, 0),
					BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
					BeginWorkPrecisionEnabled = false,
					EndWorkPrecisionEnabled = false,
					BeginWorkPrecision = 30,
					EndWorkPrecision = 30,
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

			// Attaches the single overtime interval, typed N1 (id 26), with begin and end both at
			// 6:00 on the evaluated day. Its inline N1 instance differs from the catalogue entry
			// in Name and Color and leaves BeginEventCode, IsBreak and AttendanceType unset.
			workDay.Overtimes.Add(
				new TaAttendanceInterval
				{
					AttType = TaIntervalType.EventsInterval,
					BeginInterval = new DateTime(2013, 1, 9, 6, 0, 0),
					EndInterval = new DateTime(2013, 1, 9, 6, 0, 0),
					AttendanceType = new TaAttendancePeriod
					{
						AttendanceTypeId = 26,
						Code = "N1",
						Name = "Nadgodziny 1",
						ShortName = "",
						Color = unchecked((int)-984833),
						PeriodType = TaAttendancePeriodType.AttendancePeriod,
						BeginEventId = 6,
						PredefinedCode = "N1",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false
					},
					Trim = false
				}
			);

			// Only this one day definition exists in the calendar; the previous day inside
			// WorkPeriod has no entry here.
			_employee.Calendar.CalendarDays.Add(workDay);

			// Called after the employee exists and before the events; it depends on no other
			// field, so its place in this sequence is not constrained.
			setupAttendanceTypes();

			// Events are listed in time order: entry and exit on the previous day, then entry and
			// exit on the evaluated day.
			_events = new List<TaEvent>();
			// Previous-day entry at 06:58:10, code 0 through control point address 3; it lies
			// inside WorkPeriod only because SetupTest widens the range by a day.
			_events.Add(
				new TaEvent
				{
					EventID = 1,
					AnEmployee = _employee,
					EventController =
						new TaControlPoint
						{
							ControlPointId = 0,
							ControlPointTaid = "3",
							Address = 3,
							Name = "Wejście Biuro",
							IsActive = false,
							AttypeId = 0,
							IpAddress = "",
							IpPort = 0
						},
					EventDate = new DateTime(2013, 1, 8, 6, 58, 10, 0),
					IsDeleted = false,
					TaType = new TaEventType
					{
						EventTypeId = 1,
						EventCode = 0,
						EventName = "Wejście"
					}
				}
			);

			// Previous-day exit at 15:20:40, code 16 through control point address 4, closing the
			// first pair.
			_events.Add(
				new TaEvent
				{
					EventID = 2,
					AnEmployee = _employee,
					EventController =
						new TaControlPoint
						{
							ControlPointId = 0,
							ControlPointTaid = "4",
							Address = 4,
							Name = "Wyjście Biuro",
							IsActive = false,
							AttypeId = 0,
							IpAddress = "",
							IpPort = 0
						},
					EventDate = new DateTime(2013, 1, 8, 15, 20, 40, 0),
					IsDeleted = false,
					TaType = new TaEventType
					{
						EventTypeId = 2,
						EventCode = 16,
						EventName = "Wyjście"
					}
				}
			);

			// Evaluated-day entry at 06:51:10, before StartWork 7:00 and after DayDefBegin 5:00.
			_events.Add(
				new TaEvent
				{
					EventID = 3,
					AnEmployee = _employee,
					EventController =
						new TaControlPoint
						{
							ControlPointId = 0,
							ControlPointTaid = "3",
							Address = 3,
							Name = "Wejście Biuro",
							IsActive = false,
							AttypeId = 0,
							IpAddress = "",
							IpPort = 0
						},
					EventDate = new DateTime(2013, 1, 9, 6, 51, 10, 0),
					IsDeleted = false,
					TaType = new TaEventType
					{
						EventTypeId = 1,
						EventCode = 0,
						EventName = "Wejście"
					}
				}
			);

			// Evaluated-day exit at 15:27:10, after EndWork 15:00. The span from the entry at
			// 06:51:10 to here is 8:36, the value the TotalTime test expects.
			_events.Add(
				new TaEvent
				{
					EventID = 4,
					AnEmployee = _employee,
					EventController =
						new TaControlPoint
						{
							ControlPointId = 0,
							ControlPointTaid = "4",
							Address = 4,
							Name = "Wyjście Biuro",
							IsActive = false,
							AttypeId = 0,
							IpAddress = "",
							IpPort = 0
						},
					EventDate = new DateTime(2013, 1, 9, 15, 27, 10, 0),
					IsDeleted = false,
					TaType = new TaEventType
					{
						EventTypeId = 2,
						EventCode = 16,
						EventName = "Wyjście"
					}
				}
			);

			// Empty absence list, so no Absence-type code from the catalogue appears in the input.
			_absences = new List<TaAbsence> { };

			// Empty holiday list; together with WorkDayType.WorkDay this is the input for the
			// Sun/holiday test, which expects zero.
			_holidays = new List<TaHoliday>();
		}
		 
		/// <summary>
		/// Expects 8:00 of calculated work time, equal to WorkHoursNorm and the 7:00–15:00 span. It
		/// also equals the expected PR sum of 6:00 plus the expected N1 sum of 2:00.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsWorkTimeOK()
		{
			// Each test rebuilds the fields and WorkPeriod itself rather than relying on
			// InitializaData or an NUnit setup method.
			SetupEmployee();
			SetupTest();
 
			// Calculation must run before WorkHistory() is queried; the tests always read results
			// right after this call.
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetCalcTimePeriod();

			Assert.AreEqual(new TimeSpan(08, 00, 00), result);
		}

		/// <summary>
		/// Expects 8:36 total time, the difference between the evaluated day's entry at 06:51:10
		/// and its exit at 15:27:10.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetTimePeriod();

			Assert.AreEqual(new TimeSpan(08, 36, 00), result);
		}

		/// <summary>
		/// Expects 6:00 under PR; added to the 2:00 expected under N1, it gives the 8:00 calculated
		/// work time.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();
 
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

			Assert.AreEqual(new TimeSpan(06, 00, 00), result);
		}

		/// <summary>
		/// Expects no night time: both evaluated-day events fall between 6:00 and 22:00, outside
		/// the configured night window of 22:00–6:00.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetNightTime();

			Assert.AreEqual(new TimeSpan(00, 00, 00), result);
		}

		/// <summary>
		/// Expects 2:00 of overtime in total, the same amount the N1 test expects for N1 alone,
		/// leaving zero for N2–N5.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetOvertimesSum();

			Assert.AreEqual(new TimeSpan(02, 00, 00), result);
		}

		/// <summary>
		/// Expects 2:00 under N1, the type of the day's only overtime interval.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

			Assert.AreEqual(new TimeSpan(02, 00, 00), result);
		}

		/// <summary>
		/// N2 is not referenced by the day definition; zero is expected.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

			Assert.AreEqual(new TimeSpan(00, 00, 00), result);
		}

		/// <summary>
		/// N3 is not referenced by the day definition; zero is expected.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

			Assert.AreEqual(new TimeSpan(00, 00, 00), result);
		}

		/// <summary>
		/// N4 is not referenced by the day definition; zero is expected.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

			Assert.AreEqual(new TimeSpan(00, 00, 00), result);
		}

		/// <summary>
		/// N5 is not referenced by the day definition; zero is expected.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

			Assert.AreEqual(new TimeSpan(00, 00, 00), result);
		}

		/// <summary>
		/// Expects zero: the holiday list is empty and the day is a WorkDay.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetSunAndHolidays();

			Assert.AreEqual(new TimeSpan(00, 00, 00), result);
		}

		/// <summary>
		/// Expects no delay: the entry at 06:51:10 is earlier than StartWork 7:00.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetDelays();

			Assert.AreEqual(new TimeSpan(00,00,00), result);
		}

		/// <summary>
		/// Expects no earlier exit: the exit at 15:27:10 is later than EndWork 15:00.
		/// </summary>
		[Test]
		public void HerbertGerstner2013_01_09_2013_01_09IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var result = CalculationEngine.WorkHistory().GetEarlierExits();

			Assert.AreEqual(new TimeSpan(00, 00, 00), result);
		}
	}
} //T13_STALY

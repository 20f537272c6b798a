/*
 * Builds one overnight-shift scenario for a single employee and checks the totals the calculation
 * engine reports for it. SetupEmployee fills the private fields with an employee, a one-day
 * calendar whose shift runs from 18:00 on 10 January 2015 to 06:00 the next morning, a catalogue
 * of attendance types and three reader events. SetupTest then wraps those same field references
 * into a TaWorkPeriod. Every test repeats that order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and reads one figure back from WorkHistory() to compare
 * with an expected TimeSpan. NUnit reuses one fixture instance for all tests, so this shared state
 * is rebuilt at the start of each test.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// Fixture for the 10–11 January 2015 night-shift case. Every test builds its own data and
	/// asserts a single result.
	/// </summary>
	[TestFixture]
	public class T067_Stały : TestBase
	{
		#region Pola
		/// <summary>
		/// Employee whose calendar carries the only day definition. Every event in _events points
		/// back to this same instance.
		/// </summary>
		private TaEmployee          _employee;
		/// <summary>
		/// Start and end dates of the scenario, set in SetupEmployee. SetupTest widens them by one
		/// day on each side before building the period.
		/// </summary>
		private DateTime _fromDateTime;
		private DateTime _toDateTime;
		
		/// <summary>
		/// Stays empty in this scenario, so no date in the range is treated as a public holiday.
		/// </summary>
		private List<TaHoliday>     _holidays;
		private List<TaEvent>    _events;
		private List<TaAbsence>     _absences;
		/// <summary>
		/// Catalogue of attendance types filled by setupAttendanceTypes. Events are matched to
		/// these entries through BeginEventId and BeginEventCode.
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

		#endregion



		/// <summary>
		/// Input handed to CalculateWorkResults. SetupTest replaces it with a new instance, so each
		/// test works on a fresh period.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; }
		
		public T067_Stały()
		{
			
		}
		#region TestSetup
		/// <summary>
		/// Inicjuje testy
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null)
				WorkPeriod = null;
			// The initializer copies the field references as they are at this moment, so
			// SetupEmployee must run first. Otherwise _fromDateTime keeps its default of
			// DateTime.MinValue, and AddDays(-1) on that value throws ArgumentOutOfRangeException.
			// The window covers 9 to 12 January, so the shift that crosses midnight on 10/11
			// January lies wholly inside it.
			WorkPeriod = new TaWorkPeriod
			{
				Employee    = _employee,
				FromDateTime = _fromDateTime.AddDays(-1),
				ToDateTime = _toDateTime.AddDays(1),
				Holidays    = _holidays,
				EventsList     = _events,
				Absences    = _absences,
				AttendanceTypes = _attendancetypes
			};
		}
		/// <summary>
		/// Runs the same two setup steps, in the same order, that each test calls inline.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}
		/// <summary>
		/// Creates the attendance-type list anew on every call, so repeated setups never stack
		/// duplicate entries.
		/// </summary>
		private void setupAttendanceTypes()
		{
			_attendancetypes = new List<TaAttendancePeriod>();
			
			// PR is the plain work type. Its BeginEventId 1 and BeginEventCode 0 equal the
			// EventTypeId and EventCode of the "Wejście" event at 17:58:20, and the work-time
			// assertions read the PR sum.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			// PP has ToWorkTime false. It pairs with event type 2, code 16, which is the type of
			// the deleted exit event at 23:58:20.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			// Only SN, PO and US2 set IsBreak. Of those, SN and US2 still count toward work time,
			// while PO does not.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			// WSZ pairs with event type 18, code 150, which is the type of the final event at
			// 07:01. Its end is not set by any second event in this scenario.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			// The Ids in this list do not follow list order. Here 31 and 32 come before 26–30, so
			// the code identifies each type by its Id or code, not by its position.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance});
			// N1–N5 are the only entries of kind Overtime. The N1–N5 tests each look one of these
			// codes up by name and expect zero.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime});
			// Every NoWork absence type uses -1 for both begin fields, so none of them can match a
			// reader event. This scenario has no absences anyway.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			// UB is the only absence type here that sets Holiday but leaves ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
			_attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.NoWork, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence});
		}

		/// <summary>
		/// Sets every input except WorkPeriod. It has to run before SetupTest, and it also builds
		/// the attendance types through setupAttendanceTypes.
		/// </summary>
		private void SetupEmployee()
		{
			
			
			// Only the calendar dates matter here, because both values keep a midnight time of
			// day.
			_fromDateTime = new DateTime(2015,1,10);
			_toDateTime = new DateTime(2015,1,11);
			#region Stale
			
			_employee = new TaEmployee
			                {
			                	EmployeeId = 9,
			                	EmployeeTaid = "754",
			                	LastName = "Nowak",
			                	FirstName = "Adam",
			                    Calendar = new TaCalendar{CalendarId=8,CalendarName="[8] Produkcja IV", CalendarYear=2015,CalendarDays=new List<TaCalendarWorkDayDef>()},
			                	Groupid = 6,
			                	EmploymentDate = DateTime.MinValue,
			                	DismissDate = DateTime.MinValue
			                };
			// Defines one 12-hour shift from 18:00 to 06:00, with the day window running from
			// 17:00 to 07:05 on the next day. The night window from 22:00 to 06:00 falls entirely
			// inside the shift, which gives the 8 h expected by IsNightTimeOK. Only the time of
			// day counts in the night bounds, because they carry the year 2000. The Breaks and
			// Overtimes lists are empty, and both precision flags are false.
			var day = new TaCalendarWorkDayDef
			    {
			        WorkDayDate = new DateTime(2015, 1, 10),
			        DayDefinitionId = 10,
			        Code = "ZII",
			        Name = "Zmiana 18:00 - 06:00",
			        ColorCode = -7722014,
			        WorkDayType = TaWorkDayType.Work,
			        WorkingTimeType = TaWorkingTimeType.Ordinary,
			        DayDefBegin = new DateTime(2015, 1, 10, 17, 0, 0),
			        DayDefEnd = new DateTime(2015, 1, 11, 7, 5, 0),
			        StartWork = new DateTime(2015, 1, 10, 18, 0, 0),
			        EndWork = new DateTime(2015, 1, 11, 6, 0, 0),
			        TimeForExit = 0,
			        LaterExitTime = DateTime.MinValue,
			        EarlierEntryTime = DateTime.MinValue,
			        OvertimeCalcType = 0,
			        WorkHoursNorm = new TimeSpan(12, 0, 0),
			        NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
			        NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
			        NumberOfShifts = 0,
			        BegFirstShiftDate = new DateTime(2015, 1, 10, 0, 0, 0),
			        BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
			        BeginWorkPrecisionEnabled = false,
			        EndWorkPrecisionEnabled = false,
			        BeginWorkPrecision = 30,
			        EndWorkPrecision = 15,
			        BeginWorkMargin = 5,
			        EndWorkMargin = 3,
			        DelayAfterTime = DateTime.MinValue,
			        EarlierExitBeforeTime = DateTime.MinValue,
			        SundayAndHolidayEnabled = true,
			        SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
			        SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
			        Breaks = new List<TaAttendanceInterval>(),
			        Overtimes = new List<TaAttendanceInterval>(),
			        Shifts = new List<TaManualShift>(),
			        ListNormativeMinConstraints = new List<TaConstraint>(),
			        ListNormativeMaxConstraints = new List<TaConstraint>()
			    };
			// The calendar holds this single day, keyed to 10 January even though the work runs
			// into 11 January.
			_employee.Calendar.CalendarDays.Add(day);
			// Runs here so that _attendancetypes is filled before SetupTest copies it into
			// WorkPeriod.
			setupAttendanceTypes();
			#endregion
			
		#region Events
			// Three events, in time order: an entry, a deleted mid-shift exit, and a final event
			// after the shift ends.
			_events = new List<TaEvent>();
			// The entry at 17:58:20 comes 1 min 40 s before StartWork at 18:00, which matches the
			// expected zero delays.
			_events.Add(new TaEvent {EventID = 155, AnEmployee = _employee, EventController = new  TaControlPoint{ControlPointId=0,ControlPointTaid="1",Address=1,Name="Wejście Biuro",IsActive=false,AttypeId=0,IpAddress="",IpPort=0}, EventDate = new DateTime(2015,1,10,17,58,20), IsDeleted = false, TaType = new  TaEventType{EventTypeId=1,EventCode=0,EventName="Wejście"}});
			// IsDeleted is true for this exit at 23:58:20, in the middle of the shift. The
			// expected figures are 12 h of work and 0 early exits, which leaves no break between
			// this point and 06:00.
			_events.Add(new TaEvent {EventID = 156, AnEmployee = _employee, EventController = new TaControlPoint{ControlPointId=0,ControlPointTaid="4",Address=4,Name="Wyjście Produkcja",IsActive=false,AttypeId=0,IpAddress="",IpPort=0}, EventDate = new DateTime(2015,1,10,23,58,20), IsDeleted = true, TaType = new TaEventType {EventTypeId=2,EventCode=16,EventName="Wyjście"}});
			// Code 150 at 07:01 comes after EndWork at 06:00 and inside DayDefEnd at 07:05, so the
			// event falls within the day window. From 17:58:20 to 07:01:00 is 13 h 2 min 40 s,
			// against the 13 h 3 min expected in IsTotalTimeOK.
			_events.Add(new TaEvent {EventID = 690, AnEmployee = _employee, EventController = new  TaControlPoint{ControlPointId=0,ControlPointTaid="1",Address=1,Name="Wejście Biuro",IsActive=false,AttypeId=0,IpAddress="",IpPort=0}, EventDate = new DateTime(2015,1,11,7,1,0), IsDeleted = false, TaType = new TaEventType{EventTypeId=18,EventCode=150,EventName="Wyjście służbowe z automatycznym zamknięciem"}});
			#endregion
			// There are no absences and no holidays, so every result comes only from the calendar
			// day and the events.
			_absences = new List<TaAbsence>();
			_holidays = new List<TaHoliday>();
			
		}

		#endregion

		/// <summary>
		/// The calculated work time is expected to equal the 12-hour shift from 18:00 to 06:00,
		/// which is also WorkHoursNorm.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsWorkTimeOK()
		{
			
			SetupEmployee();
			SetupTest();
			// Fills the engine's work history that the next line reads. Calling WorkHistory()
			// without this step would not reflect the current WorkPeriod.
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			Assert.AreEqual(new TimeSpan(12, 0, 0), result);

			
		}

		/// <summary>
		/// This checks the total time from the events, not the time cut down to the shift.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsTotalTimeOK()
		{
			
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetTimePeriod();
			// The span from the entry at 17:58:20 to the event at 07:01 is 13 h 2 min 40 s. So
			// this 13:03 expectation pins the engine's handling of the remaining seconds.
			Assert.AreEqual(new TimeSpan(13, 3, 0), result);
		}

		/// <summary>
		/// All 12 calculated hours are expected under PR. That matches the calculated time total,
		/// so no other attendance type adds any counted time.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsWorkTimeAttendanceOK()
		{
			
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			Assert.AreEqual(new TimeSpan(12, 0, 0), result);
		}

		/// <summary>
		/// The shift covers the whole night window from 22:00 to 06:00, so 8 h is expected.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsNightTimeOK()
		{
			
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetNightTime();
			Assert.AreEqual(new TimeSpan(8, 0, 0), result);
		}

		/// <summary>
		/// Expected to be zero even though the last event falls 61 minutes after EndWork. The day
		/// definition has an empty Overtimes list and OvertimeCalcType set to 0.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetOvertimesSum();
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}

		/// <summary>
		/// Each N-code test below reads one overtime type by its Code, and each expects zero, in
		/// line with the overall overtime sum.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}

		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}

		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}

		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}

		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}

		/// <summary>
		/// 11 January 2015 is a Sunday, and SundayAndHolidayEnabled is true, with both its start
		/// and end times set to 05:00.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetSunAndHolidays();
			// One hour is the span from 05:00 to the 06:00 end of the shift on that Sunday.
			Assert.AreEqual(new TimeSpan(1, 0, 0), result);
		}

		/// <summary>
		/// Zero is expected because the entry at 17:58:20 comes before StartWork at 18:00.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetDelays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}

		/// <summary>
		/// Zero is expected because the only non-deleted event after the entry, at 07:01, comes
		/// after EndWork at 06:00.
		/// </summary>
		[Test]
		public void TobyMorgan2015_01_10_2015_01_11IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var result = CalculationEngine.WorkHistory().GetEarlierExits();
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}
	}

}

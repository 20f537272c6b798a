/*
 * Checks the work-history calculation for one three-shift working day that has a single entry
 * reading and a single exit reading. SetupEmployee fills the private fields: an employee whose
 * calendar holds that one day, the attendance-type catalogue, two reader events, and empty absence
 * and holiday lists. SetupTest then wraps those fields into the WorkPeriod property, so it must
 * run second. Every test rebuilds that state in the same order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and reads one figure from
 * CalculationEngine.WorkHistory(), so no test depends on data left by another. Most expected
 * values follow from the 7 h 27 min between the two events.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	[TestFixture]
	public class T600_Zmianowy : TestBase
	{
		/// <summary>
		/// SetupEmployee fills these inputs and SetupTest reads them, so they only ever hold the
		/// latest setup. Left unset, _fromDateTime is DateTime.MinValue, and AddDays(-1) on it in
		/// SetupTest would throw ArgumentOutOfRangeException; SetupEmployee therefore has to run
		/// first.
		/// </summary>
		private TaEmployee _employee;
		private DateTime _fromDateTime;
		private DateTime _toDateTime;
		private List<TaHoliday> _holidays;
		private List<TaEvent> _events;
		private List<TaAbsence> _absences;
		private List<TaAttendancePeriod> _attendancetypes;
		
		/// <summary>
		/// The tests hand this object to the calculation engine. SetupTest replaces it on each
		/// call, so every test works on a freshly built period.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; }
		
		/// <summary>
		/// Builds the period purely from the current field values; it adds no data of its own
		/// beyond widening the date bounds.
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null)
				WorkPeriod = null;
			
			// The bounds are moved out by one day on each side. Both fields hold midnight of the
			// test day, so the period runs from midnight the day before to midnight the day after,
			// 48 hours in all, and the single calendar day with both events sits inside it.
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
		/// Runs the same two setup steps that open each test, in the order SetupTest needs: fields
		/// first, then the period built from them.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}
		
		/// <summary>
		/// Builds the whole attendance-type catalogue the engine receives through
		/// WorkPeriod.AttendanceTypes. The tests later ask for sums by Code ("PR", "N1" to "N5"),
		/// so those codes must stay present and unique here.
		/// </summary>
		private void setupAttendanceTypes()
		{
			// A new list is created on each call, so repeated setup replaces the catalogue rather
			// than appending duplicates.
			_attendancetypes = new List<TaAttendancePeriod>();
			{
				// The entry event in SetupEmployee has EventTypeId 1 and EventCode 0, the same
				// pair as BeginEventId and BeginEventCode here. The PR test expects the full 7 h
				// 27 min under this code. ToWorkTime is true.
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				// The exit event has EventTypeId 2 and EventCode 16, matching BeginEventId and
				// BeginEventCode of this type. ToWorkTime is false.
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				// SN, PO and US2 are the types with IsBreak set, and of these only PO also has
				// ToWorkTime false. No event in this fixture carries their begin codes (18, 19,
				// 102), so none of them should produce time in these tests.
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				// AttendanceTypeId does not follow list position: ids 31 and 32 come before 26 to
				// 30, and 33 comes last. Anything that looks a type up must go by id or Code, not
				// by index.
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
				// N1 to N5 are the only entries with AttendanceType Overtimes, with begin codes 20
				// to 24. No event uses those codes, so the five overtime tests expect zero for
				// each Code.
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Default, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
				// Every EventAbsence entry uses -1 for both BeginEventId and BeginEventCode, so
				// none of them matches a reader event. _absences stays empty as well. Holiday is
				// true for ONC, UW, UWZ, UM, UT, UWY, UB and UO only.
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
				_attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.EventAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonJustified });
			}
		}
		
		/// <summary>
		/// Sets both bounds to the test day, builds the employee and its one-day calendar, then
		/// loads attendance types, the two events and empty absence and holiday lists. Each list is
		/// created anew, so a second call resets the data instead of extending it.
		/// </summary>
		private void SetupEmployee()
		{
			// Both bounds are midnight of the same day. SetupTest widens them, so these values
			// only mark the day under test.
			_fromDateTime = new DateTime(2015,1,14,0,0,0);
			_toDateTime = new DateTime(2015,1,14,0,0,0);
			// CalendarDays starts empty and receives its single day after the day definition below
			// is built. EmploymentDate falls before the test day, and DismissDate is left at
			// DateTime.MinValue.
			_employee = new TaEmployee
			       	{
			       		EmployeeId = 3,
			       		EmployeeTaid = "004",
			       		LastName = "Testowy",
			       		FirstName = "Jan",
			       		Calendar = new TaCalendar
			       		           	{
			       		           		CalendarId = 0,
			       		           		CalendarName = "Kalendarz_001",
			       		           		CalendarYear = 2015,
			       		           		CalendarDays = new List<TaCalendarWorkDayDef>()
			       		           	},
			       		Groupid = 3,
			       		EmploymentDate = new DateTime(2015,1,1,11,18,17),
			       		DismissDate = DateTime.MinValue
			       	};
			// A three-shift work day: NumberOfShifts 3, WorkingTimeType Shifts3 and an 8-hour
			// WorkHoursNorm. StartWork to EndWork spans exactly 24 hours, midnight to midnight.
			// The night window is 22:00 to 06:00 by time of day, and BegFirstShiftDate puts the
			// first shift at 06:00 on the test day. Precision rounding is switched off, while the
			// begin and end margins are 5 and 25. Breaks, overtimes, manual shifts and constraints
			// are all empty lists, so nothing but the two events shapes the result.
			var calendar = new TaCalendarWorkDayDef
			               	{
			               		WorkDayDate = new DateTime(2015,1,14,0,0,0), 
			               		DayDefinitionId = 1280, 
			               		Code = "DR1", 
			               		Name = "Dzień roboczy 3 zmiany", 
			               		ColorCode = -7876870, 
			               		WorkDayType = TaWorkDayType.Work, 
			               		WorkingTimeType = TaWorkingTimeType.Shifts3, 
			               		DayDefBegin = new DateTime(), 
			               		DayDefEnd = new DateTime(), 
			               		StartWork = new DateTime(2000,1,1,0,0,0), 
			               		EndWork = new DateTime(2000,1,2,0,0,0), 
			               		TimeForExit = 0, 
			               		LaterExitTime = new DateTime(), 
			               		EarlierEntryTime = new DateTime(), 
			               		OvertimeCalcType = 0, 
			               		WorkHoursNorm = new TimeSpan(8,0,0), 
			               		NightTimeBegin = new DateTime(2000,1,1,22,0,0),
			               		NightTimeEnd = new DateTime(2000,1,1,6,0,0), 
			               		NumberOfShifts = 3, 
			               		BegFirstShiftDate = new DateTime(2015,1,14,6,0,0), 
			               		BegEndWorkHour = new DateTime(2000,1,1,0,0,0), 
			               		BeginWorkPrecisionEnabled = false, 
			               		EndWorkPrecisionEnabled = false, 
			               		BeginWorkPrecision = 30, 
			               		EndWorkPrecision = 30, 
			               		BeginWorkMargin = 5, 
			               		EndWorkMargin = 25, 
			               		DelayAfterTime = new DateTime(), 
			               		EarlierExitBeforeTime = new DateTime(), 
			               		SundayAndHolidayStartTime = new TimeSpan(6,0,0), 
			               		Breaks = new List<TaAttendanceInterval>(), 
			               		Overtimes = new List<TaAttendanceInterval>(), 
			               		Shifts = new List<TaManualShift>(), 
			               		ListNormativeMinConstraints = new List<TaConstraint>(), 
			               		ListNormativeMaxConstraints = new List<TaConstraint>()
			               	};
			// The day is added to the same employee object that both events reference, so the
			// period and the events share one calendar.
			_employee.Calendar.CalendarDays.Add(calendar);
			
			// The catalogue is loaded here so that SetupTest finds it already in _attendancetypes.
			setupAttendanceTypes();
			_events = new List<TaEvent>();
			{
				// The entry is at 05:54:20, which is 5 min 40 s before 06:00. That hour is both
				// NightTimeEnd and the start of the first shift.
				_events.Add(new TaEvent { EventID = 229, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015,1,14,5,54,20), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
				// The exit is at 13:21:20. Worked example: 13:21:20 − 05:54:20 = 7:27:00 exactly,
				// the value the time tests expect.
				_events.Add(new TaEvent { EventID = 242, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015,1,14,13,21,20), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
			}
			
			// Absences and holidays are empty, so only the two events contribute time and no day
			// of the period is flagged as a holiday.
			_absences = new List<TaAbsence>();
			_holidays = new List<TaHoliday>();
		}
		
		/// <summary>
		/// Computed time for the period equals the raw span between entry and exit, 7 h 27 min.
		/// Since no break-type code occurs, nothing is subtracted.
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// WorkHistory() is read after CalculateWorkResults in the same test, so the figure
			// comes from this period's calculation.
			var calctime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			
			Assert.AreEqual(new TimeSpan(7,27,0), calctime);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var timeperiod = CalculationEngine.WorkHistory().GetTimePeriod();
			
			// Total time matches the computed time: the single interval runs entry to exit with no
			// gap or deduction.
			Assert.AreEqual(new TimeSpan(7,27,0), timeperiod);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// The whole interval is attributed to PR because the entry event's type and code pair
			// with PR's begin fields. The following exit pairs with PP, whose ToWorkTime is false.
			var attendance = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			
			Assert.AreEqual(new TimeSpan(7,27,0), attendance);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var nightTime = CalculationEngine.WorkHistory().GetNightTime();
			
			// Only the stretch from 05:54:20 to 06:00 lies inside the 22:00 to 06:00 window, which
			// is 5 min 40 s of raw presence. The expected value is six whole minutes, so this
			// assertion pins how the engine handles the 40 seconds left over.
			Assert.AreEqual(new TimeSpan(0,6,0), nightTime);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var overtime = CalculationEngine.WorkHistory().GetOvertimesSum();
			
			// 7 h 27 min is below the 8-hour WorkHoursNorm and no overtime-code event exists, so
			// the overtime total is expected to be zero.
			Assert.AreEqual(new TimeSpan(0,0,0), overtime);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// Each N-code test repeats the same calculation and reads a single Code. A zero is
			// expected for every one, because no event carries begin codes 20 to 24.
			var overtimeN = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			
			Assert.AreEqual(new TimeSpan(0,0,0), overtimeN);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var overtimeN = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			
			Assert.AreEqual(new TimeSpan(0,0,0), overtimeN);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var overtimeN = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			
			Assert.AreEqual(new TimeSpan(0,0,0), overtimeN);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var overtimeN = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			
			Assert.AreEqual(new TimeSpan(0,0,0), overtimeN);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var overtimeN = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			
			Assert.AreEqual(new TimeSpan(0,0,0), overtimeN);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// _holidays is empty and the test day is not a Sunday, so no time counts here even
			// with SundayAndHolidayStartTime set to 06:00.
			var sunWork = CalculationEngine.WorkHistory().GetSunAndHolidays();
			
			Assert.AreEqual(new TimeSpan(0,0,0), sunWork);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// The entry at 05:54:20 comes before the 06:00 first-shift start, so no lateness is
			// expected.
			var delays = CalculationEngine.WorkHistory().GetDelays();
			
			Assert.AreEqual(new TimeSpan(0,0,0), delays);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// The earlier-exit figure is computed from the 13:21:20 exit reading; for this one-day
			// period the test expects it to be zero.
			var delays = CalculationEngine.WorkHistory().GetEarlierExits();
			
			Assert.AreEqual(new TimeSpan(0,0,0), delays);
		}
	}
}

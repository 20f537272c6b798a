/*
 * Builds one overnight shift-work scenario in memory and checks the totals that CalculationEngine
 * derives from it. SetupEmployee fills the shared fields with a one-day window, an employee whose
 * calendar holds a single three-shift day, the attendance-type catalog and a list of gate events.
 * SetupTest then wraps those fields into WorkPeriod, widening the window by a day on each side.
 * Every test calls the two in that order, runs CalculationEngine.CalculateWorkResults on
 * WorkPeriod and reads one figure back through CalculationEngine.WorkHistory(). The events run
 * from an entry at 21:50:10 to an exit at 06:23:00 the next morning, so the expected work, total
 * and night times all straddle midnight.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	[TestFixture]
	public class T608_Zmianowy : TestBase
	{
		/// <summary>
		/// Fields written by SetupEmployee and read by SetupTest; each call replaces them with new
		/// objects, so nothing built for one test carries into the next even though NUnit runs all
		/// tests of a fixture on one instance by default.
		/// </summary>
		private TaEmployee _employee;
		/// <summary>
		/// Bounds of the day under test; SetupTest moves each one out by a day before passing them
		/// on.
		/// </summary>
		private DateTime _fromDateTime;
		private DateTime _toDateTime;

		/// <summary>
		/// Holidays and absences stay empty here; the events and attendance types carry the data
		/// the assertions depend on.
		/// </summary>
		private List<TaHoliday> _holidays;
		private List<TaEvent> _events;
		private List<TaAbsence> _absences;
		/// <summary>
		/// Attendance-type catalog; the tests ask for totals by the Code strings defined in it,
		/// such as PR and N1 to N5.
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

		/// <summary>
		/// Input for CalculationEngine.CalculateWorkResults, rebuilt by SetupTest for every test.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; }
		
		/// <summary>
		/// Does no setup; each test builds its data through SetupEmployee and SetupTest instead.
		/// </summary>
		public T608_Zmianowy()
		{
		}

		/// <summary>
		/// Must run after SetupEmployee: while _fromDateTime still holds its default
		/// DateTime.MinValue, AddDays(-1) throws ArgumentOutOfRangeException, and the list fields
		/// would still be null.
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null)
				WorkPeriod = null;
			// 00:00 of the calendar day becomes 00:00 of the day before, and 00:00 of the next day
			// becomes 00:00 of the day after it, so every event, from the 07:21 exit to the 14:01
			// exit, lies well inside the period.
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
		/// Runs the same two steps, in the same order, that each test calls directly.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}

		#region SetupTestData

		/// <summary>
		/// Types with PeriodType Inherited each name a begin event through BeginEventId and
		/// BeginEventCode, while the FullDayAbsence types further down set both fields to -1. The
		/// list keeps insertion order, which is not AttendanceTypeId order.
		/// </summary>
		private void setupAttendanceTypes()
		{
			_attendancetypes = new List<TaAttendancePeriod>();
			// BeginEventId 1 and BeginEventCode 0 match the EventTypeId and EventCode of the
			// "Wejście" events below. PR is also the code whose sum the attendance test expects to
			// be 8:23.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 1,
				Code = "PR",
				Name = "Praca",
				ShortName = "",
				Color = -4207141,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 1,
				BeginEventCode = 0,
				PredefinedCode = "PR",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			// BeginEventId 2 and BeginEventCode 16 match the "Wyjście" events below; unlike PR,
			// ToWorkTime is false.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 2,
				Code = "PP",
				Name = "Poza pracą",
				ShortName = "",
				Color = -1286,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 2,
				BeginEventCode = 16,
				PredefinedCode = "PP",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 3,
				Code = "WS",
				Name = "Wyjście służbowe",
				ShortName = "",
				Color = -4565549,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 3,
				BeginEventCode = 17,
				PredefinedCode = "WS",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			// IsBreak and ToWorkTime are both true here, whereas PO below is a break with
			// ToWorkTime false; the two break kinds differ only in that flag among these settings.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 4,
				Code = "SN",
				Name = "Śniadanie",
				ShortName = "",
				Color = -10496,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 4,
				BeginEventCode = 18,
				PredefinedCode = "SN",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.WorkTime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 5,
				Code = "PO",
				Name = "Przerwa obiadowa",
				ShortName = "",
				Color = -2448096,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 5,
				BeginEventCode = 19,
				PredefinedCode = "PO",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.WorkTime
			});
			// From here on, BeginEventId no longer equals AttendanceTypeId (11 against 6), so the
			// two must not be used interchangeably.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 6,
				Code = "ZP",
				Name = "Zwolnienie się pracownika",
				ShortName = "",
				Color = -38476,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 11,
				BeginEventCode = 25,
				PredefinedCode = "ZP",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 7,
				Code = "DYZ",
				Name = "Dyżur",
				ShortName = "",
				Color = -6987,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 12,
				BeginEventCode = 26,
				PredefinedCode = "DYZ",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			// BeginEventCode 150 stands apart from the 16 to 26 and 101 to 105 ranges used by the
			// other Inherited types.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 8,
				Code = "WSZ",
				Name = "Wyjście służbowe z automatycznym zamknięciem",
				ShortName = "",
				Color = -2252579,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 18,
				BeginEventCode = 150,
				PredefinedCode = "WSZ",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 9,
				Code = "US1",
				Name = "Użytkownika1",
				ShortName = "",
				Color = -11861886,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 13,
				BeginEventCode = 101,
				PredefinedCode = "US1",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			// US2 is the only user-defined type with IsBreak set to true.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 10,
				Code = "US2",
				Name = "Przerwa na karmienie",
				ShortName = "",
				Color = -989556,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 14,
				BeginEventCode = 102,
				PredefinedCode = "US2",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.WorkTime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 11,
				Code = "US3",
				Name = "Użytkownika3",
				ShortName = "",
				Color = -3851,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 15,
				BeginEventCode = 103,
				PredefinedCode = "US3",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 12,
				Code = "US4",
				Name = "Użytkownika4",
				ShortName = "",
				Color = -1015680,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 16,
				BeginEventCode = 104,
				PredefinedCode = "US4",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 13,
				Code = "US5",
				Name = "Przerwa ",
				ShortName = "",
				Color = -329006,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 17,
				BeginEventCode = 105,
				PredefinedCode = "US5",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			// Ids 31 and 32 are added before ids 26 to 30, another point where list position and
			// id differ.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 31,
				Code = "PNP",
				Name = "Przerwa na papierosa",
				ShortName = "",
				Color = -5658199,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 22,
				BeginEventCode = 36,
				PredefinedCode = "PNP",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 32,
				Code = "P15",
				Name = "Przerwa do 15 min",
				ShortName = "",
				Color = -4684277,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 23,
				BeginEventCode = 37,
				PredefinedCode = "P15",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WorkTime
			});
			// N1 to N5 are the only entries with AdditionalsType.Overtimes; the tests query each
			// of them by code and expect zero.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 26,
				Code = "N1",
				Name = "Nadgodziny 50%",
				ShortName = "",
				Color = -657931,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 6,
				BeginEventCode = 20,
				PredefinedCode = "N1",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Overtimes
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 27,
				Code = "N2",
				Name = "Nadgodziny 100%",
				ShortName = "",
				Color = -1842205,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 7,
				BeginEventCode = 21,
				PredefinedCode = "N2",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Overtimes
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 28,
				Code = "N3",
				Name = "Nadgodziny 3",
				ShortName = "",
				Color = -3618616,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 8,
				BeginEventCode = 22,
				PredefinedCode = "N3",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Overtimes
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 29,
				Code = "N4",
				Name = "Nadgodziny 4",
				ShortName = "",
				Color = -9605779,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 9,
				BeginEventCode = 23,
				PredefinedCode = "N4",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Overtimes
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 30,
				Code = "N5",
				Name = "Nadgodziny 5",
				ShortName = "",
				Color = -5526613,
				PeriodType = TaAttendancePeriodType.Inherited,
				BeginEventId = 10,
				BeginEventCode = 24,
				PredefinedCode = "N5",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Overtimes
			});
			// Every remaining entry is a FullDayAbsence with -1 in both begin fields. Among them,
			// only NN and UB have ToWorkTime set to false.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 14,
				Code = "NN",
				Name = "Nieobecność nieusprawiedliwiona",
				ShortName = "",
				Color = -16777216,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "NN",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 15,
				Code = "NU",
				Name = "Nieobecność usprawiedliwiona",
				ShortName = "",
				Color = -1468806,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "NU",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 16,
				Code = "DE",
				Name = "Delegacja",
				ShortName = "",
				Color = -12042869,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "DE",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			// Holiday is true for ONC, UW, UWZ, UM, UT, UWY, UB and UO, and false for the other
			// absence types and for every Inherited type.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 17,
				Code = "ONC",
				Name = "Opieka nad członkiem rodziny",
				ShortName = "",
				Color = -3308225,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "ONC",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 18,
				Code = "KR",
				Name = "Krwiodastwo",
				ShortName = "",
				Color = -16777216,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "KR",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 19,
				Code = "UW",
				Name = "Urlop wypoczynkowy",
				ShortName = "",
				Color = -12799119,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UW",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 20,
				Code = "UWZ",
				Name = "Urlop na żądanie",
				ShortName = "",
				Color = -8355840,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UWZ",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 21,
				Code = "UM",
				Name = "Urlop macierzyński",
				ShortName = "",
				Color = -14634326,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UM",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 22,
				Code = "UT",
				Name = "Urlop tacierzyński",
				ShortName = "",
				Color = -10510688,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UT",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 23,
				Code = "UWY",
				Name = "Urlop wychowawczy",
				ShortName = "",
				Color = -13676721,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UWY",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 24,
				Code = "UB",
				Name = "Urlop bezpłatny",
				ShortName = "",
				Color = -16713062,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UB",
				ToWorkTime = false,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 25,
				Code = "UO",
				Name = "Urlop okolicznościowy",
				ShortName = "",
				Color = -6632142,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UO",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
			// Id 33 is added last, after ids 14 to 25 above.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 33,
				Code = "CH",
				Name = "Zwolnienie chorobowe",
				ShortName = "",
				Color = -5103070,
				PeriodType = TaAttendancePeriodType.FullDayAbsence,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "CH",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.Absences
			});
		}

		/// <summary>
		/// Fills every field that SetupTest reads: the window, the employee with its one calendar
		/// day, the attendance types, the events, and empty absence and holiday lists.
		/// </summary>
		private void SetupEmployee()
		{
			// The window is exactly one day long, from 00:00 of the calendar day to 00:00 of the
			// next day.
			_fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
			_toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);

			// The calendar starts with an empty day list, and only the day built below is added to
			// it. EmploymentDate lies before the window, and DismissDate is DateTime.MinValue.
			_employee = new TaEmployee()
			{
				EmployeeId = 3,
				EmployeeTaid = "004",
				LastName = "Testowy",
				FirstName = "Jan",
				Calendar = new TaCalendar() { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() },
				Groupid = 3,
				EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
				DismissDate = DateTime.MinValue
			};

			// Shift-based working day with three shifts and an 8-hour norm, the first shift
			// beginning at 06:00 on the calendar day. Three 8-hour blocks from 06:00 end at 14:00,
			// 22:00 and 06:00 the next morning, and the overnight events fall around the last
			// block. NightTimeEnd at 06:00 precedes NightTimeBegin at 22:00, so the night window
			// crosses midnight and lasts 8 hours. Begin precision is enabled at 30 minutes, while
			// end precision is disabled.
			TaCalendarWorkDayDef d = new TaCalendarWorkDayDef()
			{
				WorkDayDate = new DateTime(2015, 1, 27, 0, 0, 0),
				DayDefinitionId = 2868,
				Code = "DR1",
				Name = "Dzień roboczy 3 zmiany",
				ColorCode = -7876870,
				WorkDayType = TaWorkDayType.Work,
				WorkingTimeType = TaWorkingTimeType.Shifts,
				DayDefBegin = DateTime.MinValue,
				DayDefEnd = DateTime.MinValue,
				StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
				EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
				TimeForExit = 0,
				LaterExitTime = DateTime.MinValue,
				EarlierEntryTime = DateTime.MinValue,
				OvertimeCalcType = 0,
				WorkHoursNorm = new System.TimeSpan(8, 0, 0),
				NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
				NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
				NumberOfShifts = 3,
				BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
				BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = true,
				EndWorkPrecisionEnabled = false,
				BeginWorkPrecision = 30,
				EndWorkPrecision = 30,
				BeginWorkMargin = 5,
				EndWorkMargin = 25,
				DelayAfterTime = DateTime.MinValue,
				EarlierExitBeforeTime = DateTime.MinValue,
				SundayAndHolidayStartTime = new System.TimeSpan(6, 0, 0),
				Breaks = new List<TaAttendanceInterval>(),
				Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(),
				ListNormativeMinConstraints = new List<TaConstraint>(),
				ListNormativeMaxConstraints = new List<TaConstraint>()
			};
			// This is the calendar's only day, so it holds no definition for the following day, in
			// which the 05:41 and 06:23 events occur.
			_employee.Calendar.CalendarDays.Add(d);

			// Built here so the catalog exists before SetupTest copies _attendancetypes into
			// WorkPeriod.
			setupAttendanceTypes();

			// Events are listed in time order. The "Wejście" events, with EventTypeId 1 and
			// EventCode 0, come from control point address 3, and the "Wyjście" events, with 2 and
			// 16, come from address 4.
			_events = new List<TaEvent>();
			// This 07:21:10 exit on the calendar day has no entry before it in the list, and none
			// of the expected totals match time around it.
			_events.Add(new TaEvent()
			{
				EventID = 546,
				AnEmployee = _employee,
				EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
				EventDate = new DateTime(2015, 1, 27, 7, 21, 10),
				IsDeleted = false,
				TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
			});
			// The 21:50:10 entry comes ten minutes before 22:00, the start of both the night
			// window and the third 8-hour block, and the delay test expects zero.
			_events.Add(new TaEvent()
			{
				EventID = 562,
				AnEmployee = _employee,
				EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
				EventDate = new DateTime(2015, 1, 27, 21, 50, 10),
				IsDeleted = false,
				TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
			});
			// A second entry at 05:41:20 with no exit since the 21:50:10 entry; the expected
			// figures still match one stretch from 21:50:10 to the 06:23 exit.
			_events.Add(new TaEvent()
			{
				EventID = 564,
				AnEmployee = _employee,
				EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
				EventDate = new DateTime(2015, 1, 28, 5, 41, 20),
				IsDeleted = false,
				TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
			});
			// The 06:23:00 exit lies after the 06:00 end of the night window, and the earlier-exit
			// test expects zero. The span from 21:50:10 to here is 8 h 32 min 50 s.
			_events.Add(new TaEvent()
			{
				EventID = 571,
				AnEmployee = _employee,
				EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
				EventDate = new DateTime(2015, 1, 28, 6, 23, 0),
				IsDeleted = false,
				TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
			});
			// IsDeleted is true, and the expected totals include no time up to this 14:01:20 exit.
			_events.Add(new TaEvent()
			{
				EventID = 582,
				AnEmployee = _employee,
				EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
				EventDate = new DateTime(2015, 1, 28, 14, 1, 20),
				IsDeleted = true,
				TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
			});
			
			// No absences or holidays are in play; the Sunday-and-holiday test expects zero.
			_absences = new List<TaAbsence>();
			_holidays = new List<TaHoliday>();
		}

		#endregion SetupTestData

		/// <summary>
		/// Each test rebuilds the data, runs the calculation on a new WorkPeriod and reads one
		/// figure, so no test depends on another having run first.
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			// 8:23 is the length from 22:00 to the 06:23 exit, which is the 21:50:10 entry taken
			// from 22:00 and the exit kept as recorded.
			Assert.AreEqual(new TimeSpan(8, 23, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetTimePeriod();
			// The expected 8:33 is the 8 h 32 min 50 s from the 21:50:10 entry to the 06:23:00
			// exit, rounded up by ten seconds to a whole minute.
			Assert.AreEqual(new TimeSpan(8, 33, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// Expected to equal the overall work time above, so all of the 8:23 is counted under
			// PR.
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			Assert.AreEqual(new TimeSpan(8, 23, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetNightTime();
			// 8:00 is the full length of the 22:00 to 06:00 night window.
			Assert.AreEqual(new TimeSpan(8, 0, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetOvertimesSum();
			// The 8:23 of work exceeds the 8-hour norm by 23 minutes, yet zero overtime is
			// expected; the day's Overtimes list is empty.
			Assert.AreEqual(new TimeSpan(0, 0, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// Expected zero, in line with the zero overtime total; N2 to N5 below are checked the
			// same way.
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			Assert.AreEqual(new TimeSpan(0, 0, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			Assert.AreEqual(new TimeSpan(0, 0, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			Assert.AreEqual(new TimeSpan(0, 0, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			Assert.AreEqual(new TimeSpan(0, 0, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			Assert.AreEqual(new TimeSpan(0, 0, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// Zero, with the holiday list empty.
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// Zero, since the 21:50:10 entry comes before 22:00.
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetDelays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), sumTime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// Zero, since the 06:23 exit comes after 06:00.
			TimeSpan sumTime = CalculationEngine.WorkHistory().GetEarlierExits();
			Assert.AreEqual(new TimeSpan(0, 0, 0), sumTime);
		}
	}
}
